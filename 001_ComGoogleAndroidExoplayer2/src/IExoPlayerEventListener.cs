using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.EventListener']"
	[Register ("com/google/android/exoplayer2/ExoPlayer$EventListener", "", "Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker")]
	public interface IExoPlayerEventListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.EventListener']/method[@name='onLoadingChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onLoadingChanged", "(Z)V", "GetOnLoadingChanged_ZHandler:Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker, ExoPlayer")]
		void OnLoadingChanged (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.EventListener']/method[@name='onPlayerError' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlaybackException']]"
		[Register ("onPlayerError", "(Lcom/google/android/exoplayer2/ExoPlaybackException;)V", "GetOnPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_Handler:Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker, ExoPlayer")]
		void OnPlayerError (ExoPlaybackException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.EventListener']/method[@name='onPlayerStateChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("onPlayerStateChanged", "(ZI)V", "GetOnPlayerStateChanged_ZIHandler:Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker, ExoPlayer")]
		void OnPlayerStateChanged (bool p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.EventListener']/method[@name='onPositionDiscontinuity' and count(parameter)=0]"
		[Register ("onPositionDiscontinuity", "()V", "GetOnPositionDiscontinuityHandler:Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker, ExoPlayer")]
		void OnPositionDiscontinuity ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.EventListener']/method[@name='onTimelineChanged' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Timeline'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V", "GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker, ExoPlayer")]
		void OnTimelineChanged (Timeline p0, Java.Lang.Object p1);

	}

	// The handlers that the listener's Register connectors name: Java reaches a managed listener through these.
	internal class IExoPlayerEventListenerInvoker {

		static Delegate cb_onLoadingChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnLoadingChanged_ZHandler ()
		{
			if (cb_onLoadingChanged_Z == null)
				cb_onLoadingChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLoadingChanged_Z);
			return cb_onLoadingChanged_Z;
		}

		static void n_OnLoadingChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IExoPlayerEventListener __this = Java.Lang.Object.GetObject<IExoPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadingChanged (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_;
#pragma warning disable 0169
		static Delegate GetOnPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_Handler ()
		{
			if (cb_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_ == null)
				cb_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_);
			return cb_onPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_;
		}

		static void n_OnPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IExoPlayerEventListener __this = Java.Lang.Object.GetObject<IExoPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ExoPlaybackException p0 = Java.Lang.Object.GetObject<ExoPlaybackException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerError (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onPlayerStateChanged_ZI;
#pragma warning disable 0169
		static Delegate GetOnPlayerStateChanged_ZIHandler ()
		{
			if (cb_onPlayerStateChanged_ZI == null)
				cb_onPlayerStateChanged_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_OnPlayerStateChanged_ZI);
			return cb_onPlayerStateChanged_ZI;
		}

		static void n_OnPlayerStateChanged_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			IExoPlayerEventListener __this = Java.Lang.Object.GetObject<IExoPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerStateChanged (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onPositionDiscontinuity;
#pragma warning disable 0169
		static Delegate GetOnPositionDiscontinuityHandler ()
		{
			if (cb_onPositionDiscontinuity == null)
				cb_onPositionDiscontinuity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPositionDiscontinuity);
			return cb_onPositionDiscontinuity;
		}

		static void n_OnPositionDiscontinuity (IntPtr jnienv, IntPtr native__this)
		{
			IExoPlayerEventListener __this = Java.Lang.Object.GetObject<IExoPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPositionDiscontinuity ();
		}
#pragma warning restore 0169

		static Delegate cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_Handler ()
		{
			if (cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ == null)
				cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_);
			return cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
		}

		static void n_OnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IExoPlayerEventListener __this = Java.Lang.Object.GetObject<IExoPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Timeline p0 = Java.Lang.Object.GetObject<Timeline> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTimelineChanged (p0, p1);
		}
#pragma warning restore 0169
	}
}
