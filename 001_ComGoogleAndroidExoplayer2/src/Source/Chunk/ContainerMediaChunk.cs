/*
 * Wraps a Java media chunk type that extends BaseMediaChunk and also takes a seek map. Each member
 * looks up its Java method ID once, caches it in a static field, and calls through Handle. Only
 * IsLoadCompleted has a delegate handler and n_ entry point, so Java can reach a managed override
 * of it. BytesLoaded, CancelLoad and Load are sealed overrides with empty connectors and always
 * make plain virtual Java calls. InvokeSeekMap passes its one argument through a stack-allocated
 * JValue.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	[Register ("com/google/android/exoplayer2/source/chunk/ContainerMediaChunk", DoNotGenerateAcw=true)]
	public partial class ContainerMediaChunk : BaseMediaChunk, ChunkExtractorWrapper.ISingleTrackMetadataOutput
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref read, then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJIJLcom_google_android_exoplayer2_source_chunk_ChunkExtractorWrapper_Lcom_google_android_exoplayer2_Format_;
		static IntPtr id_isLoadCanceled;
		static Delegate cb_isLoadCompleted;
		static IntPtr id_isLoadCompleted;
		static IntPtr id_bytesLoaded;
		static IntPtr id_cancelLoad;
		static IntPtr id_load;
		static IntPtr id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_;

		protected ContainerMediaChunk(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ContainerMediaChunk", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContainerMediaChunk); }
		}

		/// <summary>
		/// Like the other wrappers, this makes a virtual Java call only for this exact type; a
		/// managed subclass gets a nonvirtual call.
		/// </summary>
		public override bool IsLoadCanceled {
			[Register ("isLoadCanceled", "()Z", "GetIsLoadCanceledHandler")]
			get {
				if (id_isLoadCanceled == IntPtr.Zero)
					id_isLoadCanceled = JNIEnv.GetMethodID (class_ref, "isLoadCanceled", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLoadCanceled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoadCanceled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates the delegate for isLoadCompleted on first request and hands the same one to Java
		/// afterward.
		/// </summary>
		static Delegate GetIsLoadCompletedHandler ()
		{
			if (cb_isLoadCompleted == null)
				cb_isLoadCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoadCompleted);
			return cb_isLoadCompleted;
		}

		static bool n_IsLoadCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java-owned this pointer without taking its reference, then reads the
			// managed property so an override decides the result.
			ContainerMediaChunk __this = Java.Lang.Object.GetObject<ContainerMediaChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoadCompleted;
		}

		public override bool IsLoadCompleted {
			[Register ("isLoadCompleted", "()Z", "GetIsLoadCompletedHandler")]
			get {
				if (id_isLoadCompleted == IntPtr.Zero)
					id_isLoadCompleted = JNIEnv.GetMethodID (class_ref, "isLoadCompleted", "()Z");
				try {
					// A nonvirtual call for managed subclasses keeps a base call inside their
					// override from dispatching back into that override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLoadCompleted);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoadCompleted", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Sealed, with an empty connector, so no subclass can override it and Java never calls
		/// into managed code for it; the long comes directly from Java.
		/// </summary>
		[Register ("bytesLoaded", "()J", "")]
		public sealed override long BytesLoaded ()
		{
			if (id_bytesLoaded == IntPtr.Zero)
				id_bytesLoaded = JNIEnv.GetMethodID (class_ref, "bytesLoaded", "()J");
			try {
				return JNIEnv.CallLongMethod (Handle, id_bytesLoaded);
			} finally {
			}
		}

		/// <summary>
		/// Always a virtual Java call; any Java exception from cancelLoad is raised in managed
		/// code.
		/// </summary>
		[Register ("cancelLoad", "()V", "")]
		public sealed override void CancelLoad ()
		{
			if (id_cancelLoad == IntPtr.Zero)
				id_cancelLoad = JNIEnv.GetMethodID (class_ref, "cancelLoad", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_cancelLoad);
			} finally {
			}
		}

		/// <summary>
		/// Runs Java's load() synchronously on the calling thread, so the caller blocks until it
		/// returns or throws.
		/// </summary>
		[Register ("load", "()V", "")]
		public sealed override void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_load);
			} finally {
			}
		}

		[Register ("seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V", "")]
		public unsafe void InvokeSeekMap (global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap p0)
		{
			if (id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ == IntPtr.Zero)
				id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ = JNIEnv.GetMethodID (class_ref, "seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V");
			try {
				// stackalloc holds the single JValue argument only for the duration of this call,
				// and the JValue built from p0 carries its JNI handle to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_, __args);
			} finally {
			}
		}
	}
}
