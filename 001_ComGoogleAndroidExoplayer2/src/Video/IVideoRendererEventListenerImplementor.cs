/*
 * Bridges video renderer callbacks from a registered Java peer into ordinary .NET delegates.
 * IVideoRendererEventListenerImplementor implements IVideoRendererEventListener. When one of its
 * seven callback methods runs, it wraps the arguments in the matching EventArgs class and invokes
 * the corresponding handler field, passing the sender stored at construction. The EventArgs
 * classes only capture their constructor arguments and expose them through read-only properties in
 * the same p-numbered order as the callback parameters. __IsEmpty reports whether no handler is
 * attached at all.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video
{
	/// <summary>
	/// Stores the two callback values without changing them, in parameter order, so
	/// OnDroppedFrames(5, 120) produces P0 == 5 and P1 == 120.
	/// </summary>
	public class DroppedFramesEventArgs : global::System.EventArgs
	{

		public DroppedFramesEventArgs (int p0, long p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		int p0;

		public int P0 {
			get { return p0; }
		}

		long p1;

		public long P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Keeps whatever Surface reference the callback received; the constructor does no null check,
	/// so a null argument reaches P0 as null.
	/// </summary>
	public class RenderedFirstFrameEventArgs : global::System.EventArgs
	{

		public RenderedFirstFrameEventArgs (global::Android.Views.Surface p0)
		{
			this.p0 = p0;
		}
		global::Android.Views.Surface p0;

		public global::Android.Views.Surface P0 {
			get { return p0; }
		}
	}

	public class VideoDecoderInitializedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// All three arguments are stored as given, with no range or null checks, so a null string
		/// passes straight through to P0.
		/// </summary>
		public VideoDecoderInitializedEventArgs (string p0, long p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		string p0;

		public string P0 {
			get { return p0; }
		}

		long p1;

		public long P1 {
			get { return p1; }
		}

		long p2;

		public long P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// The DecoderCounters reference itself is stored rather than a copy, so a handler sees the
	/// same object the callback received.
	/// </summary>
	public class VideoDisabledEventArgs : global::System.EventArgs
	{

		public VideoDisabledEventArgs (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			this.p0 = p0;
		}
		global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0;

		public global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Same storage rule as VideoDisabledEventArgs: the reference passed in is the reference
	/// returned by P0.
	/// </summary>
	public class VideoEnabledEventArgs : global::System.EventArgs
	{

		public VideoEnabledEventArgs (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			this.p0 = p0;
		}
		global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0;

		public global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters P0 {
			get { return p0; }
		}
	}

	public class VideoInputFormatChangedEventArgs : global::System.EventArgs
	{

		public VideoInputFormatChangedEventArgs (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			this.p0 = p0;
		}
		global::Com.Google.Android.Exoplayer2.Format p0;

		public global::Com.Google.Android.Exoplayer2.Format P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Keeps the three ints and the float in parameter order: P0 to P2 are the ints and P3 is the
	/// float.
	/// </summary>
	public class VideoSizeChangedEventArgs : global::System.EventArgs
	{

		public VideoSizeChangedEventArgs (int p0, int p1, int p2, float p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}
		int p0;

		public int P0 {
			get { return p0; }
		}

		int p1;

		public int P1 {
			get { return p1; }
		}

		int p2;

		public int P2 {
			get { return p2; }
		}

		float p3;

		public float P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// The Register attribute names the Java class the runtime pairs with this type. The same name
	/// is passed to StartCreateInstance below, so the Java peer that gets created belongs to that
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/video/VideoRendererEventListenerImplementor")]
	internal sealed class IVideoRendererEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener {
		/// <summary>
		/// Passed as the first argument to every handler; it is set once in the constructor and
		/// never reassigned here.
		/// </summary>
		object sender;

		public IVideoRendererEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/video/VideoRendererEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef) {
			// StartCreateInstance has already built the Java peer through its no-argument
			// constructor ("()V") and handed the base constructor a local reference to own
			// (TransferLocalRef). FinishCreateInstance must then run on the resulting Handle
			// before the instance is used.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDroppedFrames (int p0, long p1)
		{
			// Copying the field into a local first means the delegate that passed the null check
			// is the one invoked, even if another thread clears the field in between. With no
			// handler attached, the callback does nothing and allocates no EventArgs.
			var __h = OnDroppedFramesHandler;
			if (__h != null)
				__h (sender, new DroppedFramesEventArgs (p0, p1));
		}

		public void OnRenderedFirstFrame (global::Android.Views.Surface p0)
		{
			var __h = OnRenderedFirstFrameHandler;
			if (__h != null)
				__h (sender, new RenderedFirstFrameEventArgs (p0));
		}

		public void OnVideoDecoderInitialized (string p0, long p1, long p2)
		{
			var __h = OnVideoDecoderInitializedHandler;
			if (__h != null)
				__h (sender, new VideoDecoderInitializedEventArgs (p0, p1, p2));
		}

		public void OnVideoDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			var __h = OnVideoDisabledHandler;
			if (__h != null)
				__h (sender, new VideoDisabledEventArgs (p0));
		}

		public void OnVideoEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			var __h = OnVideoEnabledHandler;
			if (__h != null)
				__h (sender, new VideoEnabledEventArgs (p0));
		}

		public void OnVideoInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			var __h = OnVideoInputFormatChangedHandler;
			if (__h != null)
				__h (sender, new VideoInputFormatChangedEventArgs (p0));
		}

		public void OnVideoSizeChanged (int p0, int p1, int p2, float p3)
		{
			var __h = OnVideoSizeChangedHandler;
			if (__h != null)
				__h (sender, new VideoSizeChangedEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null. value must not be null,
		/// because the first field access would throw NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IVideoRendererEventListenerImplementor value)
		{
			return value.OnDroppedFramesHandler == null && value.OnRenderedFirstFrameHandler == null && value.OnVideoDecoderInitializedHandler == null && value.OnVideoDisabledHandler == null && value.OnVideoEnabledHandler == null && value.OnVideoInputFormatChangedHandler == null && value.OnVideoSizeChangedHandler == null;
		}

		/// <summary>
		/// These are public delegate fields, not events, so any code holding the instance can
		/// assign, combine or clear them directly. Each callback reads its field at the moment it
		/// runs.
		/// </summary>
		public EventHandler<DroppedFramesEventArgs> OnDroppedFramesHandler;
		public EventHandler<RenderedFirstFrameEventArgs> OnRenderedFirstFrameHandler;
		public EventHandler<VideoDecoderInitializedEventArgs> OnVideoDecoderInitializedHandler;
		public EventHandler<VideoDisabledEventArgs> OnVideoDisabledHandler;
		public EventHandler<VideoEnabledEventArgs> OnVideoEnabledHandler;
		public EventHandler<VideoInputFormatChangedEventArgs> OnVideoInputFormatChangedHandler;
		public EventHandler<VideoSizeChangedEventArgs> OnVideoSizeChangedHandler;
	}
}
