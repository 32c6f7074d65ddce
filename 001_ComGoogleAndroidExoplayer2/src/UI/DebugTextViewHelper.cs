using System;
using Android.Runtime;
using Android.Widget;
using Com.Google.Android.Exoplayer2;
using Java.Interop;
using Java.Lang;
using Java.Text;
using Java.Util;

namespace Com.Google.Android.Exoplayer2.UI
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ui/DebugTextViewHelper", DoNotGenerateAcw=true)]
	public sealed partial class DebugTextViewHelper : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener, global::Java.Lang.IRunnable
	{
		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_SimpleExoPlayer_Landroid_widget_TextView_;
		static IntPtr id_onLoadingChanged_Z;
		static IntPtr id_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_;
		static IntPtr id_onPlayerStateChanged_ZI;
		static IntPtr id_onPositionDiscontinuity;
		static IntPtr id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
		static IntPtr id_run;
		static IntPtr id_start;
		static IntPtr id_stop;

		/// <summary>
		/// Internal, so managed code only gets instances that wrap an existing Java object. The
		/// constructor ID declared above is not used here.
		/// </summary>
		internal DebugTextViewHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/ui/DebugTextViewHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DebugTextViewHelper); }
		}

		/// <summary>
		/// DebugTextViewHelper is a player event listener; the player normally invokes these
		/// callbacks, and calling them from managed code forwards to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onPositionDiscontinuity", "()V", "")]
		public void OnPositionDiscontinuity ()
		{
			if (id_onPositionDiscontinuity == IntPtr.Zero)
				id_onPositionDiscontinuity = JNIEnv.GetMethodID (class_ref, "onPositionDiscontinuity", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onPositionDiscontinuity);
			} finally {
			}
		}

		/// <summary>
		/// Part of IRunnable. The Java side reposts this to refresh the text periodically; calling
		/// it directly triggers an extra refresh.
		/// </summary>
		[global::Android.Runtime.Register ("run", "()V", "")]
		public void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_run);
			} finally {
			}
		}

		/// <summary>
		/// Start and Stop should be paired, so that periodic updates do not continue against a
		/// player or view that has been released.
		/// </summary>
		[global::Android.Runtime.Register ("start", "()V", "")]
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_start);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("stop", "()V", "")]
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			} finally {
			}
		}

	}
}
