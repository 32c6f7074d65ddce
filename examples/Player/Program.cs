// Example: the media player binding (001) on the Android stand-in. It builds a player from a video
// renderer and a track selector, wraps a media source in a looping source, adds a listener, prepares
// and plays; then it prints the JNI calls the binding made and the callback the Java side delivered
// to the managed listener.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Mediacodec;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Video;

var renderer = new MediaCodecVideoRenderer (new Host (), new CodecSelector (), 1);
var trackSelector = new DefaultTrackSelector (new Android.OS.Handler ());
IExoPlayer player = ExoPlayerFactory.NewInstance (new IRenderer [] { renderer }, trackSelector);

// The binding has no public constructor for a plain source, so the Java side (stubs/Android/Sdk/Player.cs)
// hands one over and the
// binding wraps it by its interface; the looping source is built by the binding.
var extractorSource = Java.Lang.Object.GetObject<IMediaSource> (
	JNIEnv.NewJObject (Android.Sdk.Player.ExtractorSource).Handle, JniHandleOwnership.DoNotTransfer);
var source = new LoopingMediaSource (extractorSource);

var listener = new Listener ();
player.AddListener (listener);
player.Prepare (source);
player.PlayWhenReady = true;

Console.WriteLine ("JNI calls made through the binding:");
foreach (var call in JNIEnv.Calls)
	Console.WriteLine ("  " + call);
Console.WriteLine ("Managed listener received: " + string.Join ("; ", listener.Received));
Console.WriteLine ("Player state read back: playWhenReady=" + player.PlayWhenReady + ", playbackState=" + player.PlaybackState);

sealed class Host : Android.Content.Context { }

sealed class CodecSelector : Java.Lang.Object, IMediaCodecSelector { }

sealed class Listener : Java.Lang.Object, IExoPlayerEventListener
{
	public readonly List<string> Received = new List<string> ();
	public void OnLoadingChanged (bool isLoading) => Received.Add ("onLoadingChanged(" + isLoading + ")");
	public void OnPlayerError (ExoPlaybackException error) => Received.Add ("onPlayerError");
	public void OnPlayerStateChanged (bool playWhenReady, int playbackState) => Received.Add ("onPlayerStateChanged(playWhenReady=" + playWhenReady + ", state=" + playbackState + ")");
	public void OnPositionDiscontinuity () => Received.Add ("onPositionDiscontinuity");
	public void OnTimelineChanged (Timeline timeline, Java.Lang.Object manifest) => Received.Add ("onTimelineChanged");
}
