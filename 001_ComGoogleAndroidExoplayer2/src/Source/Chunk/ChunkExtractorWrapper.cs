/*
 * Exposes a Java object that sits between a chunk's extractor and its track output, implementing
 * both IExtractorOutput and ITrackOutput. It also declares a nested callback interface that
 * receives a single track's seek map. The nested invoker lets .NET call Java implementations of
 * that callback. In the other direction, a Java call to seekMap on a managed implementation is
 * routed through a static delegate to InvokeSeekMap. Method IDs are resolved lazily and kept in
 * static fields.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper", DoNotGenerateAcw=true)]
	public sealed partial class ChunkExtractorWrapper : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.ITrackOutput {

		/// <summary>
		/// The Register entry names ISingleTrackMetadataOutputInvoker, so the runtime can wrap any
		/// Java implementation of this interface in that type.
		/// </summary>
		[Register ("com/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper$SingleTrackMetadataOutput", "", "Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper/ISingleTrackMetadataOutputInvoker")]
		public interface ISingleTrackMetadataOutput : IJavaObject {

			/// <summary>
			/// The connector string points at the invoker's static handler, which is the path a
			/// Java call takes to reach a managed implementation.
			/// </summary>
			[Register ("seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V", "GetInvokeSeekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper/ISingleTrackMetadataOutputInvoker, ExoPlayer")]
			void InvokeSeekMap (global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap p0);

		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper$SingleTrackMetadataOutput", DoNotGenerateAcw=true)]
		internal partial class ISingleTrackMetadataOutputInvoker : global::Java.Lang.Object, ISingleTrackMetadataOutput {

			/// <summary>
			/// Holds a global reference to the instance's concrete Java class rather than the
			/// interface; Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a Java object of the
			/// wrong type throws InvalidCastException and no wrapper is produced. The object's
			/// class is then pinned as a global reference, and the temporary local reference is
			/// deleted.
			/// </summary>
			public ISingleTrackMetadataOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once, when the type is first used, and used to check each incoming handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper$SingleTrackMetadataOutput");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISingleTrackMetadataOutputInvoker); }
			}

			public static ISingleTrackMetadataOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISingleTrackMetadataOutput> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.chunk.ChunkExtractorWrapper.SingleTrackMetadataOutput"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal and zeroes it, so a
			/// repeated Dispose does not delete the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_;
			IntPtr id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_;

			public unsafe void InvokeSeekMap (global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap p0)
			{
				if (id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ == IntPtr.Zero)
					id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ = JNIEnv.GetMethodID (this.class_ref, "seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_, __args);
			}

			/// <summary>
			/// The delegate is created on first request and then shared by every implementation.
			/// </summary>
			static Delegate GetInvokeSeekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_Handler ()
			{
				if (cb_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ == null)
					cb_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InvokeSeekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_);
				return cb_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_;
			}

			/// <summary>
			/// Wraps both handles with DoNotTransfer because Java still owns those references, then
			/// forwards to whichever managed object implements the interface.
			/// </summary>
			static void n_InvokeSeekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper.ISingleTrackMetadataOutput __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper.ISingleTrackMetadataOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.InvokeSeekMap (p0);
			}

		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class lookup happens only once, because the result is stored in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChunkExtractorWrapper); }
		}

		/// <summary>
		/// Binds a managed wrapper to an existing Java object. It is internal, so only this
		/// assembly creates wrappers this way.
		/// </summary>
		internal ChunkExtractorWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_Extractor_Lcom_google_android_exoplayer2_Format_ZZ;

		static IntPtr id_endTracks;
		/// <summary>
		/// Forwards to the Java endTracks on this instance; the method ID is looked up on the first
		/// call and then reused.
		/// </summary>
		[Register ("endTracks", "()V", "")]
		public void EndTracks ()
		{
			if (id_endTracks == IntPtr.Zero)
				id_endTracks = JNIEnv.GetMethodID (class_ref, "endTracks", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_endTracks);
			} finally {
			}
		}

		static IntPtr id_format_Lcom_google_android_exoplayer2_Format_;

		static IntPtr id_init_Lcom_google_android_exoplayer2_source_chunk_ChunkExtractorWrapper_SingleTrackMetadataOutput_Lcom_google_android_exoplayer2_extractor_TrackOutput_;

		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;

		static IntPtr id_sampleData_Lcom_google_android_exoplayer2_extractor_ExtractorInput_IZ;
		static IntPtr id_sampleData_Lcom_google_android_exoplayer2_util_ParsableByteArray_I;


		static IntPtr id_sampleMetadata_JIIIarrayB;

		static IntPtr id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_;

		static IntPtr id_track_I;
	}

}
