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
}
