using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.ExoPlayerComponent']"
	[Register ("com/google/android/exoplayer2/ExoPlayer$ExoPlayerComponent", "", "Com.Google.Android.Exoplayer2.IExoPlayerExoPlayerComponentInvoker")]
	public interface IExoPlayerExoPlayerComponent : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer.ExoPlayerComponent']/method[@name='handleMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("handleMessage", "(ILjava/lang/Object;)V", "GetHandleMessage_ILjava_lang_Object_Handler:Com.Google.Android.Exoplayer2.IExoPlayerExoPlayerComponentInvoker, ExoPlayer")]
		void HandleMessage (int p0, Java.Lang.Object p1);

	}
}
