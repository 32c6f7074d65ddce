/*
 * Wraps the Java listener object that a SimpleExoPlayerView uses to receive player, video and text
 * events, so managed code can forward those callbacks to the Java implementation. Each method
 * looks up its JNI method ID against class_ref the first time it runs and stores it in a static
 * field. It then packs any arguments into a stack-allocated JValue array in the order the JNI
 * signature lists them and calls the Java method on this object's Handle. The class handle and
 * method IDs are static, so every instance shares them and each lookup happens once rather than
 * once per object.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;

namespace Com.Google.Android.Exoplayer2.UI {
	public sealed partial class SimpleExoPlayerView {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView.ComponentListener']"
		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/ui/SimpleExoPlayerView$ComponentListener", DoNotGenerateAcw=true)]
		public sealed partial class ComponentListener : global::Java.Lang.Object, IExoPlayerEventListener, SimpleExoPlayer.IVideoListener, Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput {

			/// <summary>
			/// Global reference to the Java class, filled in by JNIEnv.FindClass the first time
			/// class_ref is read and reused afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Cached JNI method IDs; IntPtr.Zero means that ID has not been looked up yet.
			/// </summary>
			static IntPtr id_onCues_Ljava_util_List_;
			static IntPtr id_onLoadingChanged_Z;
			static IntPtr id_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_;
			static IntPtr id_onPlayerStateChanged_ZI;
			static IntPtr id_onPositionDiscontinuity;
			static IntPtr id_onRenderedFirstFrame;
			static IntPtr id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
			static IntPtr id_onVideoSizeChanged_IIIF;
			static IntPtr id_onVideoTracksDisabled;

			/// <summary>
			/// Wraps an existing Java object; transfer tells the base class how to treat the
			/// incoming JNI reference (take it over, copy it or leave it).
			/// </summary>
			internal ComponentListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/ui/SimpleExoPlayerView$ComponentListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the Java.Lang.Object base which Java class this wrapper binds to;
			/// ThresholdType below gives the matching managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SimpleExoPlayerView.ComponentListener); }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView.ComponentListener']/method[@name='onPositionDiscontinuity' and count(parameter)=0]"
			[Register ("onPositionDiscontinuity", "()V", "")]
			public void OnPositionDiscontinuity ()
			{
				// The lookup runs only while the cached ID is still zero, so later calls skip the
				// JNI method lookup.
				if (id_onPositionDiscontinuity == IntPtr.Zero)
					id_onPositionDiscontinuity = JNIEnv.GetMethodID (class_ref, "onPositionDiscontinuity", "()V");
				try {
					JNIEnv.CallVoidMethod (Handle, id_onPositionDiscontinuity);
				} finally {
				}
			}

			[Register ("onLoadingChanged", "(Z)V", "")]
			public unsafe void OnLoadingChanged (bool p0)
			{
				if (id_onLoadingChanged_Z == IntPtr.Zero)
					id_onLoadingChanged_Z = JNIEnv.GetMethodID (class_ref, "onLoadingChanged", "(Z)V");
				try {
					// One slot per parameter in the "(Z)V" signature; the bool is stored as a JNI
					// boolean.
					JValue* __args = stackalloc JValue [1];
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
					// The exception wrapper is passed by its Java handle, so the Java side
					// receives that same exception object.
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
					// "(ZI)V" means a boolean then an int, returning void, so slot 0 must hold p0
					// and slot 1 must hold p1; swapping them or changing the count would make JNI
					// read the wrong types.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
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
					// Both slots carry object references, the Timeline first and then the plain
					// Java object, matching the order in the signature string.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod (Handle, id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView.ComponentListener']/method[@name='onRenderedFirstFrame' and count(parameter)=0]"
			[Register ("onRenderedFirstFrame", "()V", "")]
			public void InvokeOnRenderedFirstFrame ()
			{
				if (id_onRenderedFirstFrame == IntPtr.Zero)
					id_onRenderedFirstFrame = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "()V");
				try {
					// The method takes no arguments, so the overload without a JValue array is
					// used.
					JNIEnv.CallVoidMethod (Handle, id_onRenderedFirstFrame);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView.ComponentListener']/method[@name='onVideoTracksDisabled' and count(parameter)=0]"
			[Register ("onVideoTracksDisabled", "()V", "")]
			public void OnVideoTracksDisabled ()
			{
				if (id_onVideoTracksDisabled == IntPtr.Zero)
					id_onVideoTracksDisabled = JNIEnv.GetMethodID (class_ref, "onVideoTracksDisabled", "()V");
				try {
					// Same pattern as the other no-argument callbacks: the ID is looked up once,
					// then a void call is made on Handle.
					JNIEnv.CallVoidMethod (Handle, id_onVideoTracksDisabled);
				} finally {
				}
			}
	} /* class ComponentListener */
	}
}
