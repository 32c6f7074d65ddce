/*
 * Wraps the Java SimpleExoPlayerView, a FrameLayout, and exposes its player, controller settings
 * and video surface as managed properties and its controller visibility listener as a .NET event.
 * The property getters call the Java getters through cached JNI method IDs and wrap any returned
 * Java object with GetObject. While a listener implementor is alive, the ControllerVisibility
 * event reuses it. The first handler added creates and registers the implementor, later handlers
 * attach to it, and removing the last handler clears the Java listener.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView']"
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/ui/SimpleExoPlayerView", DoNotGenerateAcw=true)]
	public sealed partial class SimpleExoPlayerView : global::Android.Widget.FrameLayout {

		/// <summary>
		/// Global class reference, cached by class_ref on its first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs, zero until first looked up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_getControllerShowTimeoutMs;
		static IntPtr id_setControllerShowTimeoutMs_I;
		static IntPtr id_getPlayer;
		static IntPtr id_setPlayer_Lcom_google_android_exoplayer2_SimpleExoPlayer_;
		static IntPtr id_getUseController;
		static IntPtr id_setUseController_Z;
		static IntPtr id_getVideoSurfaceView;
		static IntPtr id_setControllerVisibilityListener_Lcom_google_android_exoplayer2_ui_PlaybackControlView_VisibilityListener_;
		static IntPtr id_setFastForwardIncrementMs_I;
		static IntPtr id_setResizeMode_I;
		static IntPtr id_setRewindIncrementMs_I;

		/// <summary>
		/// Weak reference to the visibility listener implementor that all ControllerVisibility
		/// handlers share; because it is weak, this field alone does not keep the implementor
		/// alive.
		/// </summary>
		WeakReference weak_implementor_SetControllerVisibilityListener;

		/// <summary>
		/// Wraps an existing Java view; it needs only the JNI reference and the way ownership of
		/// that reference is transferred.
		/// </summary>
		internal SimpleExoPlayerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/ui/SimpleExoPlayerView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleExoPlayerView); }
		}

		public int ControllerShowTimeoutMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView']/method[@name='getControllerShowTimeoutMs' and count(parameter)=0]"
			[Register ("getControllerShowTimeoutMs", "()I", "GetGetControllerShowTimeoutMsHandler")]
			get {
				if (id_getControllerShowTimeoutMs == IntPtr.Zero)
					id_getControllerShowTimeoutMs = JNIEnv.GetMethodID (class_ref, "getControllerShowTimeoutMs", "()I");
				try {
					// Returns the Java int unchanged; no unit conversion happens here.
					return JNIEnv.CallIntMethod (Handle, id_getControllerShowTimeoutMs);
				} finally {
				}
			}
		}

		public SimpleExoPlayer Player {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView']/method[@name='getPlayer' and count(parameter)=0]"
			[Register ("getPlayer", "()Lcom/google/android/exoplayer2/SimpleExoPlayer;", "GetGetPlayerHandler")]
			get {
				if (id_getPlayer == IntPtr.Zero)
					id_getPlayer = JNIEnv.GetMethodID (class_ref, "getPlayer", "()Lcom/google/android/exoplayer2/SimpleExoPlayer;");
				try {
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it; a null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<SimpleExoPlayer> (JNIEnv.CallObjectMethod (Handle, id_getPlayer), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public bool UseController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView']/method[@name='getUseController' and count(parameter)=0]"
			[Register ("getUseController", "()Z", "GetGetUseControllerHandler")]
			get {
				if (id_getUseController == IntPtr.Zero)
					id_getUseController = JNIEnv.GetMethodID (class_ref, "getUseController", "()Z");
				try {
					// The JNI boolean is returned directly as a C# bool.
					return JNIEnv.CallBooleanMethod (Handle, id_getUseController);
				} finally {
				}
			}
		}

		public global::Android.Views.View VideoSurfaceView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SimpleExoPlayerView']/method[@name='getVideoSurfaceView' and count(parameter)=0]"
			[Register ("getVideoSurfaceView", "()Landroid/view/View;", "GetGetVideoSurfaceViewHandler")]
			get {
				if (id_getVideoSurfaceView == IntPtr.Zero)
					id_getVideoSurfaceView = JNIEnv.GetMethodID (class_ref, "getVideoSurfaceView", "()Landroid/view/View;");
				try {
					// Typed as a plain View because the Java getter returns android.view.View;
					// callers must cast to reach a more specific surface type.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getVideoSurfaceView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public event EventHandler<PlaybackControlView.VisibilityEventArgs> ControllerVisibility {
			add {
				// Gets the live implementor from the weak reference or, if there is none, creates
				// one with __CreateIVisibilityListenerImplementor and registers it through
				// SetControllerVisibilityListener, then adds the handler to it.
				Java.Interop.EventHelper.AddEventHandler<PlaybackControlView.IVisibilityListener, PlaybackControlView.IVisibilityListenerImplementor>(
						ref weak_implementor_SetControllerVisibilityListener,
						__CreateIVisibilityListenerImplementor,
						SetControllerVisibilityListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes the handler; when __IsEmpty reports that no handlers are left,
				// SetControllerVisibilityListener(null) detaches the listener from the Java view.
				Java.Interop.EventHelper.RemoveEventHandler<PlaybackControlView.IVisibilityListener, PlaybackControlView.IVisibilityListenerImplementor>(
						ref weak_implementor_SetControllerVisibilityListener,
						PlaybackControlView.IVisibilityListenerImplementor.__IsEmpty,
						__v => SetControllerVisibilityListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that the add accessor uses; the implementor is built around this view.
		/// </summary>
		PlaybackControlView.IVisibilityListenerImplementor __CreateIVisibilityListenerImplementor ()
		{
			return new PlaybackControlView.IVisibilityListenerImplementor (this);
		}
	}
}
