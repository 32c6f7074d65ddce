/*
 * Wraps the Java SingleSampleMediaChunk, a sealed subclass of BaseMediaChunk. Its overrides of the
 * load-state queries and load actions each look up the matching Java method once per instance and
 * call it on Handle over JNI. The constructor wraps an existing Java reference rather than
 * creating a Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='SingleSampleMediaChunk']"
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/chunk/SingleSampleMediaChunk", DoNotGenerateAcw=true)]
	public sealed partial class SingleSampleMediaChunk : global::Com.Google.Android.Exoplayer2.Source.Chunk.BaseMediaChunk
	{
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref so method IDs are looked up on SingleSampleMediaChunk.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/SingleSampleMediaChunk", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SingleSampleMediaChunk); }
		}

		IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJILcom_google_android_exoplayer2_Format_;
		/// <summary>
		/// Internal, so instances come from wrapping Java references handed over by the runtime.
		/// </summary>
		internal SingleSampleMediaChunk (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='SingleSampleMediaChunk']/method[@name='isLoadCanceled' and count(parameter)=0]"
		IntPtr id_isLoadCanceled;
		public override bool IsLoadCanceled {
			[global::Android.Runtime.RegisterAttribute ("isLoadCanceled", "()Z", "GetIsLoadCanceledHandler")]
			get {
				// The method ID is cached in an instance field; a new wrapper for the same Java
				// object does its own first lookup.
				if (id_isLoadCanceled == IntPtr.Zero)
					id_isLoadCanceled = JNIEnv.GetMethodID (class_ref, "isLoadCanceled", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_isLoadCanceled);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='SingleSampleMediaChunk']/method[@name='isLoadCompleted' and count(parameter)=0]"
		IntPtr id_isLoadCompleted;
		public override bool IsLoadCompleted {
			[global::Android.Runtime.RegisterAttribute ("isLoadCompleted", "()Z", "GetIsLoadCompletedHandler")]
			get {
				// Reports whether the Java chunk has finished loading, as given by its
				// isLoadCompleted method.
				if (id_isLoadCompleted == IntPtr.Zero)
					id_isLoadCompleted = JNIEnv.GetMethodID (class_ref, "isLoadCompleted", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_isLoadCompleted);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='SingleSampleMediaChunk']/method[@name='bytesLoaded' and count(parameter)=0]"
		IntPtr id_bytesLoaded;
		[global::Android.Runtime.RegisterAttribute ("bytesLoaded", "()J", "")]
		public override unsafe long BytesLoaded ()
		{
			if (id_bytesLoaded == IntPtr.Zero)
				id_bytesLoaded = JNIEnv.GetMethodID (class_ref, "bytesLoaded", "()J");
			try {

				// Returns the long from Java bytesLoaded without any conversion.
				return JNIEnv.CallLongMethod  (Handle, id_bytesLoaded);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='SingleSampleMediaChunk']/method[@name='cancelLoad' and count(parameter)=0]"
		IntPtr id_cancelLoad;
		[global::Android.Runtime.RegisterAttribute ("cancelLoad", "()V", "")]
		public override unsafe void CancelLoad ()
		{
			if (id_cancelLoad == IntPtr.Zero)
				id_cancelLoad = JNIEnv.GetMethodID (class_ref, "cancelLoad", "()V");
			try {
				// Forwards cancellation to the Java chunk.
				JNIEnv.CallVoidMethod  (Handle, id_cancelLoad);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='SingleSampleMediaChunk']/method[@name='load' and count(parameter)=0]"
		IntPtr id_load;
		[global::Android.Runtime.RegisterAttribute ("load", "()V", "")]
		public override unsafe void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			try {
				// Runs the Java load method; this call returns only when that method returns.
				JNIEnv.CallVoidMethod  (Handle, id_load);
			} finally {
			}
		}

	}
}
