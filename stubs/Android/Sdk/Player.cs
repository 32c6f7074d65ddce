// Stand-in for the Java media player library behind the player binding (com.google.android.exoplayer2):
// not the real library, only what the example reaches. It plays nothing.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Sdk
{
	/// <summary>The Java side of the player library, only as far as the example reaches it: the factory
	/// hands out a player; the player keeps its listeners and, once prepared and told to play, reports
	/// STATE_READY (3) to each of them, calling into the managed listener as Java would.</summary>
	public static class Player
	{
		const string Impl = "com/google/android/exoplayer2/ExoPlayerImpl";
		public const string ExtractorSource = "com/google/android/exoplayer2/source/ExtractorMediaSource";
		const int StateIdle = 1, StateReady = 3;

		internal static void Register ()
		{
			JavaClasses.Extends (Impl, "com/google/android/exoplayer2/ExoPlayer");
			JavaClasses.Extends (ExtractorSource, "com/google/android/exoplayer2/source/MediaSource");
			JavaClasses.On ("com/google/android/exoplayer2/ExoPlayerFactory", "newInstance", (self, args) => {
				var player = JNIEnv.NewJObject (Impl);
				player.Fields ["PlaybackState"] = StateIdle;
				player.Fields ["PlayWhenReady"] = false;
				player.Fields ["listeners"] = new List<JObject> ();
				return player;
			});
			JavaClasses.On (Impl, "addListener", (self, args) => { Listeners (self).Add ((JObject) args [0]); return null; });
			JavaClasses.On (Impl, "prepare", (self, args) => { self.Fields ["source"] = args [0]; self.Fields ["PlaybackState"] = StateReady; return null; });
			JavaClasses.On (Impl, "setPlayWhenReady", (self, args) => {
				self.Fields ["PlayWhenReady"] = args [0];
				foreach (var listener in Listeners (self))
					JNIEnv.Invoke (listener, "onPlayerStateChanged", "(ZI)V", args [0], self.Fields ["PlaybackState"]);
				return null;
			});
		}

		static List<JObject> Listeners (JObject player) => (List<JObject>) player.Fields ["listeners"];
	}
}
