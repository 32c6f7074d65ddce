/*
 * Wraps a Java CeaOutputBuffer object so managed code can hold it and call its release method
 * through JNI. The only constructor shown takes an existing Java reference and an ownership mode,
 * so instances come from handles that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text.Cea
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/cea/CeaOutputBuffer", DoNotGenerateAcw=true)]
	public sealed class CeaOutputBuffer : global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer {

		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass stores the class it looks up in java_class_handle, so later reads
				// reuse that handle.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/text/cea/CeaOutputBuffer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CeaOutputBuffer); }
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_text_cea_CeaDecoder_;
		internal CeaOutputBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text.cea']/class[@name='CeaOutputBuffer']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "")]
		public sealed override void Release ()
		{
			// The method ID is fetched once and kept in a static field. Every call still crosses
			// into Java on Handle.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}

	}
}
