/*
 * Wraps the Java InitializationChunk so C# code can drive and query it over JNI. Each member looks
 * up its Java method ID on first use, caches it in an instance field, and then calls the Java
 * method on Handle. Load, CancelLoad and BytesLoaded override ExoPlayerChunk members, so code that
 * holds the chunk through its base type still reaches the Java implementation. SampleFormat and
 * SeekMap return new managed wrappers for the Java objects they get back.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/chunk/InitializationChunk", DoNotGenerateAcw=true)]
	public sealed partial class InitializationChunk : Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk, global::Com.Google.Android.Exoplayer2.Extractor.ITrackOutput, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper.ISingleTrackMetadataOutput
	{
		/// <summary>
		/// Cache slot for the Java class handle, filled on the first read of class_ref and reused
		/// after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base type's class_ref so lookups in this class resolve against
		/// InitializationChunk instead of its parent.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/InitializationChunk", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class matched to this managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InitializationChunk); }
		}

		IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_Format_ILjava_lang_Object_Lcom_google_android_exoplayer2_source_chunk_ChunkExtractorWrapper_;
		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
		/// over that reference.
		/// </summary>
		internal InitializationChunk (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='InitializationChunk']/method[@name='isLoadCanceled' and count(parameter)=0]"
		IntPtr id_isLoadCanceled;
		public override bool IsLoadCanceled {
			[global::Android.Runtime.RegisterAttribute ("isLoadCanceled", "()Z", "GetIsLoadCanceledHandler")]
			get {
				// The lookup happens once per wrapper instance; after that the cached ID is
				// reused.
				if (id_isLoadCanceled == IntPtr.Zero)
					id_isLoadCanceled = JNIEnv.GetMethodID (class_ref, "isLoadCanceled", "()Z");
				try {

					// JNI calls through an instance method ID dispatch virtually, so an override
					// in a Java subclass would be the one that runs.
					return JNIEnv.CallBooleanMethod  (Handle, id_isLoadCanceled);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='InitializationChunk']/method[@name='getSampleFormat' and count(parameter)=0]"
		IntPtr id_getSampleFormat;
		public unsafe global::Com.Google.Android.Exoplayer2.Format SampleFormat {
			[global::Android.Runtime.RegisterAttribute ("getSampleFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetSampleFormatHandler")]
			get {
				if (id_getSampleFormat == IntPtr.Zero)
					id_getSampleFormat = JNIEnv.GetMethodID (class_ref, "getSampleFormat", "()Lcom/google/android/exoplayer2/Format;");
				try {

					// TransferLocalRef hands the local reference returned by JNI to the new Format
					// wrapper, which then owns it.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallObjectMethod  (Handle, id_getSampleFormat), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='InitializationChunk']/method[@name='getSeekMap' and count(parameter)=0]"
		IntPtr id_getSeekMap;
		public unsafe global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap SeekMap {
			[global::Android.Runtime.RegisterAttribute ("getSeekMap", "()Lcom/google/android/exoplayer2/extractor/SeekMap;", "GetGetSeekMapHandler")]
			get {
				if (id_getSeekMap == IntPtr.Zero)
					id_getSeekMap = JNIEnv.GetMethodID (class_ref, "getSeekMap", "()Lcom/google/android/exoplayer2/extractor/SeekMap;");
				try {

					// Wraps the returned Java SeekMap object as an ISeekMap under the same
					// local-reference handover.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap> (JNIEnv.CallObjectMethod  (Handle, id_getSeekMap), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='InitializationChunk']/method[@name='bytesLoaded' and count(parameter)=0]"
		IntPtr id_bytesLoaded;
		[global::Android.Runtime.RegisterAttribute ("bytesLoaded", "()J", "")]
		public override unsafe long BytesLoaded ()
		{
			// The long result comes from the Java method and is returned without conversion.
			if (id_bytesLoaded == IntPtr.Zero)
				id_bytesLoaded = JNIEnv.GetMethodID (class_ref, "bytesLoaded", "()J");
			try {

				return JNIEnv.CallLongMethod  (Handle, id_bytesLoaded);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='InitializationChunk']/method[@name='cancelLoad' and count(parameter)=0]"
		IntPtr id_cancelLoad;
		[global::Android.Runtime.RegisterAttribute ("cancelLoad", "()V", "")]
		public override unsafe void CancelLoad ()
		{
			if (id_cancelLoad == IntPtr.Zero)
				id_cancelLoad = JNIEnv.GetMethodID (class_ref, "cancelLoad", "()V");
			try {
				// Asks the Java chunk to cancel its load; nothing is returned.
				JNIEnv.CallVoidMethod  (Handle, id_cancelLoad);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='InitializationChunk']/method[@name='load' and count(parameter)=0]"
		IntPtr id_load;
		[global::Android.Runtime.RegisterAttribute ("load", "()V", "")]
		public override unsafe void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			try {
				// Runs the Java load method on the calling thread, and this call returns only when
				// the Java method returns.
				JNIEnv.CallVoidMethod  (Handle, id_load);
			} finally {
			}
		}

		IntPtr id_format_Lcom_google_android_exoplayer2_Format_;
		IntPtr id_sampleData_Lcom_google_android_exoplayer2_extractor_ExtractorInput_IZ;
		IntPtr id_sampleData_Lcom_google_android_exoplayer2_util_ParsableByteArray_I;
		IntPtr id_sampleMetadata_JIIIarrayB;
		IntPtr id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_;
		/// <summary>
		/// Calls the Java seekMap(SeekMap) method, passing the given ISeekMap to the wrapped Java
		/// object.
		/// </summary>
		[Register ("seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V", "")]
		public unsafe void InvokeSeekMap (global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap p0)
		{
			if (id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ == IntPtr.Zero)
				id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_ = JNIEnv.GetMethodID (class_ref, "seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V");
			// One stack-allocated JValue holds the single argument, so no heap memory is used for
			// the call.
			JValue* __args = stackalloc JValue [1];
			// The JValue is built from the wrapper's Java handle, so p0 must be backed by a Java
			// object.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_seekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_, __args);
		}
	}

}
