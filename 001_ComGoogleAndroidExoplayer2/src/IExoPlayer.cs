/*
 * Exposes the Java ExoPlayer interface to .NET. Each getter, setter and method carries a Register
 * attribute that gives the Java method name, its JNI signature, and a connector string naming the
 * handler on IExoPlayerInvoker that the Android runtime uses to route the call. A caller attaches
 * IExoPlayerEventListener objects, passes an IMediaSource to Prepare, drives playback through
 * PlayWhenReady, the SeekTo overloads and Stop, and ends with Release. The read-only properties
 * report state held by the player rather than values cached on the .NET side. Methods that share a
 * Java name, such as the two Prepare and the two SeekTo overloads, are told apart only by their
 * JNI signatures.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']"
	[Register ("com/google/android/exoplayer2/ExoPlayer", "", "Com.Google.Android.Exoplayer2.IExoPlayerInvoker")]
	public interface IExoPlayer : IJavaObject, IDisposable {
		/// <summary>
		/// Mapped from getBufferedPercentage with signature ()I, meaning no arguments and a 32-bit
		/// Java int result. Only a getter is registered, so the property cannot be assigned from
		/// .NET.
		/// </summary>
		int BufferedPercentage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getBufferedPercentage' and count(parameter)=0]"
			[Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The ()J signature returns a 64-bit Java long, which matches C# long. Subtracting
		/// CurrentPosition gives how far loading runs ahead of playback: for example, 12000 - 5000
		/// = 7000 in the player's time unit.
		/// </summary>
		long BufferedPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getBufferedPosition' and count(parameter)=0]"
			[Register ("getBufferedPosition", "()J", "GetGetBufferedPositionHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The JNI return type is plain java/lang/Object, so the binding cannot name a concrete
		/// type. A caller has to convert the result to the manifest type of the media source it
		/// prepared.
		/// </summary>
		Java.Lang.Object CurrentManifest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentManifest' and count(parameter)=0]"
			[Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Index into the periods of CurrentTimeline. It stays meaningful only while that timeline
		/// is unchanged, so read the two together.
		/// </summary>
		int CurrentPeriodIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentPeriodIndex' and count(parameter)=0]"
			[Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Kept as long rather than int because a millisecond position stored in a 32-bit int would
		/// overflow after 2^31 ms, which is about 24.8 days of media.
		/// </summary>
		long CurrentPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentPosition' and count(parameter)=0]"
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The JNI return type is the Timeline class rather than an interface, so the property uses
		/// the bound Timeline class directly. CurrentWindowIndex and CurrentPeriodIndex index into
		/// this object.
		/// </summary>
		Timeline CurrentTimeline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentTimeline' and count(parameter)=0]"
			[Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The window index used here is the same kind of value that SeekTo(int, long) and
		/// SeekToDefaultPosition(int) take as their int argument, so it can be passed back to them
		/// to stay in the current window.
		/// </summary>
		int CurrentWindowIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentWindowIndex' and count(parameter)=0]"
			[Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Returned as a Java long through ()J. Reading it before Prepare has supplied a source
		/// gives the player's value for an unknown duration, not a real length.
		/// </summary>
		long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The Java method is isLoading, not getLoading. The Register attribute binds the exact
		/// Java name, so the .NET property name does not have to follow Java getter naming.
		/// </summary>
		bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='isLoading' and count(parameter)=0]"
			[Register ("isLoading", "()Z", "GetIsLoadingHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// This is the only property here with both accessors. Reading calls getPlayWhenReady ()Z,
		/// and assigning calls setPlayWhenReady (Z)V, so each assignment is a separate call into
		/// Java that returns nothing.
		/// </summary>
		bool PlayWhenReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getPlayWhenReady' and count(parameter)=0]"
			[Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='setPlayWhenReady' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] set;
		}

		/// <summary>
		/// Exposed as a raw int rather than an enum, so callers compare it with the player's state
		/// constants. The listener's OnPlayerStateChanged receives a value of the same kind as its
		/// int argument.
		/// </summary>
		int PlaybackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getPlaybackState' and count(parameter)=0]"
			[Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.EventListener']]"
		[Register ("addListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V", "GetAddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void AddListener (IExoPlayerEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='blockingSendMessages' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.ExoPlayerMessage...']]"
		[Register ("blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void BlockingSendMessages (params ExoPlayerExoPlayerMessage[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='prepare' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.MediaSource']]"
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void Prepare (IMediaSource p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='prepare' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.source.MediaSource'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void Prepare (IMediaSource p0, bool p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.EventListener']]"
		[Register ("removeListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V", "GetRemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void RemoveListener (IExoPlayerEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("seekTo", "(IJ)V", "GetSeekTo_IJHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void SeekTo (int p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void SeekTo (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekToDefaultPosition' and count(parameter)=0]"
		[Register ("seekToDefaultPosition", "()V", "GetSeekToDefaultPositionHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void SeekToDefaultPosition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekToDefaultPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekToDefaultPosition", "(I)V", "GetSeekToDefaultPosition_IHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void SeekToDefaultPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='sendMessages' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.ExoPlayerMessage...']]"
		[Register ("sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void SendMessages (params ExoPlayerExoPlayerMessage[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, ExoPlayer")]
		void Stop ();

	}
}
