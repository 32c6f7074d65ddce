/*
 * Wraps the Java AssetDataSource and exposes Open, Read, Close and the current Uri to managed
 * callers. Every call goes through a JNI method ID cached in a static field on first use. Read
 * copies the caller's managed buffer into a new Java byte array, lets Java fill it, and copies the
 * whole array back before releasing it.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='AssetDataSource']"
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/AssetDataSource", DoNotGenerateAcw=true)]
	public sealed partial class AssetDataSource : global::Java.Lang.Object, IDataSource {

		/// <summary>
		/// Global class reference, set the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs; zero until looked up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		static IntPtr id_getUri;
		static IntPtr id_close;
		static IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		static IntPtr id_read_arrayBII;

		internal AssetDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/AssetDataSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AssetDataSource); }
		}

		public global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='AssetDataSource']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				try {
					// The returned local reference is handed to the Uri wrapper; a null Java
					// result becomes null.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='AssetDataSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// Calls close on the Java object; the managed side releases nothing here.
				JNIEnv.CallVoidMethod (Handle, id_close);
			} finally {
			}
		}

		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "")]
		public unsafe long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0)
		{
			if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java long result is returned unchanged; the Java open defines what it means.
				return JNIEnv.CallLongMethod (Handle, id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
			} finally {
			}
		}

		[Register ("read", "([BII)I", "")]
		public unsafe int Read (byte[] p0, int p1, int p2)
		{
			if (id_read_arrayBII == IntPtr.Zero)
				id_read_arrayBII = JNIEnv.GetMethodID (class_ref, "read", "([BII)I");
			// Copies all of p0 into a new Java array, not just the range from p1 of length p2; for
			// a 65536-byte buffer and a p2 of 4096, all 65536 bytes cross JNI in each direction.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The int result is returned as is, but the finally block below still runs before
				// the caller sees it.
				return JNIEnv.CallIntMethod (Handle, id_read_arrayBII, __args);
			} finally {
				// Skipped when p0 is null, so no copy-back or release is attempted.
				if (p0 != null) {
					// The copy-back makes the bytes Java wrote visible in p0; it runs even when
					// the Java call throws.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the local reference so that repeated reads do not build up JNI
					// local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	} /* class AssetDataSource */
}
