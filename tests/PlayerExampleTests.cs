using System.Reflection;
using Android.Runtime;
using Xunit;

namespace Tests;

// The media player binding (001) as its example drives it: the calls reach the Java side with the
// class, name and signature the binding names, and the Java side's callback reaches managed code.
public class PlayerExampleTests
{
	[Fact]
	public void ExampleBuildsPreparesAndPlaysAndHearsTheListener ()
	{
		var output = new StringWriter ();
		var console = Console.Out;
		Console.SetOut (output);
		try { Assembly.Load ("Player").EntryPoint.Invoke (null, new object [] { Array.Empty<string> () }); }
		finally { Console.SetOut (console); }
		Assert.Contains (JNIEnv.Calls, c => c.Kind == "CallStatic" && c.ClassName == "com/google/android/exoplayer2/ExoPlayerFactory" && c.Name == "newInstance"
			&& c.Signature == "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/ExoPlayer;");
		Assert.Contains (JNIEnv.Calls, c => c.Name == "prepare" && c.Signature == "(Lcom/google/android/exoplayer2/source/MediaSource;)V");
		Assert.Contains ("Managed listener received: onPlayerStateChanged(playWhenReady=True, state=3)", output.ToString ());
		Assert.Contains (JNIEnv.Calls, c => c.Kind == "Through" && c.ClassName == "Com.Google.Android.Exoplayer2.IExoPlayerEventListenerInvoker" && c.Name == "GetOnPlayerStateChanged_ZIHandler");
	}
}
