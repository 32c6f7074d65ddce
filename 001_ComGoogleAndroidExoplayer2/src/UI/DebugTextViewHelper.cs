/*
 * Binds the Java DebugTextViewHelper for .NET as both a player event listener and a runnable. Each
 * public method looks up the Java method of the same name once, caches its ID in a static field,
 * packs any arguments into a stack-allocated JValue array and calls it on the wrapped Java object.
 * All behavior therefore lives on the Java side, and the managed methods only marshal arguments.
 * The only constructor is internal and wraps an existing Java object.
 */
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
		/// <summary>
		/// Filled in with the Java class reference on the first read of class_ref.
		/// </summary>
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
		/// Internal only, so code outside this assembly cannot construct one here and works with
		/// wrappers around existing Java objects.
		/// </summary>
		internal DebugTextViewHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// Looks up the Java class on first use and caches it in java_class_handle.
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
		/// Part of IExoPlayerEventListener. It forwards the call to the Java object with no
		/// arguments.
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

		[Register ("onLoadingChanged", "(Z)V", "")]
		public unsafe void OnLoadingChanged (bool p0)
		{
			if (id_onLoadingChanged_Z == IntPtr.Zero)
				id_onLoadingChanged_Z = JNIEnv.GetMethodID (class_ref, "onLoadingChanged", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool goes into the argument slot as a JNI boolean, matching the Z in the
				// signature.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onLoadingChanged_Z, __args);
			} finally {
			}
		}

		[Register ("onPlayerError", "(Lcom/google/android/exoplayer2/ExoPlaybackException;)V", "")]
		public unsafe void OnPlayerError (global::Com.Google.Android.Exoplayer2.ExoPlaybackException p0)
		{
			if (id_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_ == IntPtr.Zero)
				id_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_ = JNIEnv.GetMethodID (class_ref, "onPlayerError", "(Lcom/google/android/exoplayer2/ExoPlaybackException;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Carries the JNI handle of the exception wrapper p0 into the call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_, __args);
			} finally {
			}
		}

		[Register ("onPlayerStateChanged", "(ZI)V", "")]
		public unsafe void OnPlayerStateChanged (bool p0, int p1)
		{
			if (id_onPlayerStateChanged_ZI == IntPtr.Zero)
				id_onPlayerStateChanged_ZI = JNIEnv.GetMethodID (class_ref, "onPlayerStateChanged", "(ZI)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// Arguments go in the order of the Java signature (ZI): the bool first, then the
				// int.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onPlayerStateChanged_ZI, __args);
			} finally {
			}
		}

		[Register ("onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V", "")]
		public unsafe void OnTimelineChanged (global::Com.Google.Android.Exoplayer2.Timeline p0, global::Java.Lang.Object p1)
		{
			if (id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// Two slots in signature order: the Timeline first, then the Object.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements IRunnable.Run by calling run on the wrapped Java object.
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
		/// Forwards to the Java start method; there is no managed state to set up first.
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

		/// <summary>
		/// Forwards to the Java stop method in the same way as Start.
		/// </summary>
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
