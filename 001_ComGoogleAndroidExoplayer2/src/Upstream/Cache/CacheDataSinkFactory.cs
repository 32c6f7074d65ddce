/*
 * Wraps the Java CacheDataSinkFactory, which implements the data sink factory interface.
 * CreateDataSink calls the Java createDataSink through a JNI method ID cached on first use and
 * returns the result as an IDataSink.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSinkFactory']"
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/cache/CacheDataSinkFactory", DoNotGenerateAcw=true)]
	public sealed partial class CacheDataSinkFactory : global::Java.Lang.Object, IDataSinkFactory {

		/// <summary>
		/// Global class reference, cached by class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs; zero until first looked up.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J;
		static IntPtr id_createDataSink;

		/// <summary>
		/// Wraps an existing Java factory from its JNI reference.
		/// </summary>
		internal CacheDataSinkFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheDataSinkFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CacheDataSinkFactory); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSinkFactory']/method[@name='createDataSink' and count(parameter)=0]"
		[Register ("createDataSink", "()Lcom/google/android/exoplayer2/upstream/DataSink;", "")]
		public IDataSink CreateDataSink ()
		{
			if (id_createDataSink == IntPtr.Zero)
				id_createDataSink = JNIEnv.GetMethodID (class_ref, "createDataSink", "()Lcom/google/android/exoplayer2/upstream/DataSink;");
			try {
				// GetObject wraps the returned Java object behind the IDataSink interface and
				// takes over the local reference; a null result returns null. Whether each call
				// yields a new sink is up to the Java method.
				return global::Java.Lang.Object.GetObject<IDataSink> (JNIEnv.CallObjectMethod (Handle, id_createDataSink), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	} /* class CacheDataSinkFactory */
}
