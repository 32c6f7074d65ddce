/*
 * Wraps a Java DefaultHttpDataSourceFactory object so .NET code can get data sources from it
 * through JNI. The Java class is looked up on first use and cached in java_class_handle.
 * CreateDataSource caches its method ID in the same way, calls the Java method on this instance's
 * Handle and wraps the result as an IDataSource. Instances can only be made from an existing Java
 * reference, through the internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed class DefaultHttpDataSourceFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactory {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// reference on later calls, so the class lookup happens only once.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHttpDataSourceFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		internal DefaultHttpDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_IIZ;
		static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		static IntPtr id_ctor_Ljava_lang_String_;

		static IntPtr id_createDataSource;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DefaultHttpDataSourceFactory']/method[@name='createDataSource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "")]
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource ()
		{
			// The method ID is resolved once and reused by every later call on any instance.
			if (id_createDataSource == IntPtr.Zero)
				id_createDataSource = JNIEnv.GetMethodID (class_ref, "createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;");
			try {
				// TransferLocalRef lets the wrapper take over the local reference that Java
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (JNIEnv.CallObjectMethod (Handle, id_createDataSource), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
	}
}
