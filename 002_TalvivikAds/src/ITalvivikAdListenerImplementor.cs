/*
 * Carries Java ad callbacks into .NET events. Each event-args class holds the ad space string of
 * one callback, and ShouldDisplayAdEventArgs also holds the ad type and a settable answer.
 * ITalvivikAdListenerImplementor is a Java-visible object with ten callback methods. When one is
 * invoked, it reads the matching public handler field and, if set, calls it with the sender given
 * at construction and a new args object. ShouldDisplayAd alone returns a value to its caller, and
 * __IsEmpty tells owning code when all ten handler fields are null.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads
{
	public partial class AdClickedEventArgs : global::System.EventArgs {
		/// <summary>
		/// The ad space is kept exactly as passed, null included, and has only a getter. Handlers
		/// of one callback share a single args object, so none can change what later handlers see.
		/// The eight classes below store their value the same way.
		/// </summary>
		public AdClickedEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class AdClosedEventArgs : global::System.EventArgs {
		public AdClosedEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class AdOpenedEventArgs : global::System.EventArgs {
		public AdOpenedEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class ApplicationExitEventArgs : global::System.EventArgs {
		public ApplicationExitEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class RenderFailedEventArgs : global::System.EventArgs {
		public RenderFailedEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class RenderedEventArgs : global::System.EventArgs {
		public RenderedEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class VideoCompletedEventArgs : global::System.EventArgs {
		public VideoCompletedEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class SpaceDidFailToReceiveAdEventArgs : global::System.EventArgs {
		public SpaceDidFailToReceiveAdEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	public partial class SpaceDidReceiveAdEventArgs : global::System.EventArgs {
		public SpaceDidReceiveAdEventArgs (string adSpace)
		{
			this.adSpace = adSpace;
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}
	}

	/// <summary>
	/// ShouldDisplayAd is a query: a handler sets Handled to the answer that goes back to Java.
	/// </summary>
	public partial class ShouldDisplayAdEventArgs : global::System.EventArgs {
		/// <summary>
		/// handled is the starting answer. ShouldDisplayAd passes true, so if no handler writes
		/// Handled the result is true. p1 is the ad type from the Java call, passed through
		/// unchanged.
		/// </summary>
		public ShouldDisplayAdEventArgs (bool handled, string adSpace, global::Talvivik.Ads.TalvivikAdType p1)
		{
			this.handled = handled;
			this.adSpace = adSpace;
			this.p1 = p1;
		}

		bool handled;
		/// <summary>
		/// The only writable member. All subscribed handlers share this one object, so each sees
		/// the value the previous one left, and the last write becomes the return value.
		/// </summary>
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		string adSpace;
		public string AdSpace {
			get { return adSpace; }
		}

		global::Talvivik.Ads.TalvivikAdType p1;
		public global::Talvivik.Ads.TalvivikAdType P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// The managed listener behind the TalvivikAds events: each callback raises its event with the
	/// sender that created it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/talvivik/android/TalvivikAdListenerImplementor")]
	internal sealed partial class ITalvivikAdListenerImplementor : global::Java.Lang.Object, ITalvivikAdListener {

		object sender;

		/// <summary>
		/// Creates the Java peer in two steps. StartCreateInstance allocates an instance of the
		/// registered Java class for the no-argument "()V" constructor, and the base class takes
		/// over that local reference. FinishCreateInstance then runs the constructor on the handle
		/// this object now owns.
		/// </summary>
		public ITalvivikAdListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talvivik/android/TalvivikAdListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler fields are plain public delegates set outside this file, so warning 0649 (field
		/// never assigned) is turned off around each.
		/// </summary>
		public EventHandler<AdClickedEventArgs> OnAdClickedHandler;
#pragma warning restore 0649

		public void OnAdClicked (string adSpace)
		{
			// Copying the field first means the null check and the call use the same delegate,
			// even if the field changes on another thread in between. Every callback below follows
			// this pattern.
			var __h = OnAdClickedHandler;
			if (__h != null)
				__h (sender, new AdClickedEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<AdClosedEventArgs> OnAdClosedHandler;
#pragma warning restore 0649

		public void OnAdClosed (string adSpace)
		{
			var __h = OnAdClosedHandler;
			if (__h != null)
				__h (sender, new AdClosedEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<AdOpenedEventArgs> OnAdOpenedHandler;
#pragma warning restore 0649

		public void OnAdOpened (string adSpace)
		{
			var __h = OnAdOpenedHandler;
			if (__h != null)
				__h (sender, new AdOpenedEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<ApplicationExitEventArgs> OnApplicationExitHandler;
#pragma warning restore 0649

		public void OnApplicationExit (string adSpace)
		{
			var __h = OnApplicationExitHandler;
			if (__h != null)
				__h (sender, new ApplicationExitEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<RenderFailedEventArgs> OnRenderFailedHandler;
#pragma warning restore 0649

		public void OnRenderFailed (string adSpace)
		{
			var __h = OnRenderFailedHandler;
			if (__h != null)
				__h (sender, new RenderFailedEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<RenderedEventArgs> OnRenderedHandler;
#pragma warning restore 0649

		public void OnRendered (string adSpace)
		{
			var __h = OnRenderedHandler;
			if (__h != null)
				__h (sender, new RenderedEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<VideoCompletedEventArgs> OnVideoCompletedHandler;
#pragma warning restore 0649

		public void OnVideoCompleted (string adSpace)
		{
			var __h = OnVideoCompletedHandler;
			if (__h != null)
				__h (sender, new VideoCompletedEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<SpaceDidFailToReceiveAdEventArgs> SpaceDidFailToReceiveAdHandler;
#pragma warning restore 0649

		public void SpaceDidFailToReceiveAd (string adSpace)
		{
			var __h = SpaceDidFailToReceiveAdHandler;
			if (__h != null)
				__h (sender, new SpaceDidFailToReceiveAdEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<SpaceDidReceiveAdEventArgs> SpaceDidReceiveAdHandler;
#pragma warning restore 0649

		public void SpaceDidReceiveAd (string adSpace)
		{
			var __h = SpaceDidReceiveAdHandler;
			if (__h != null)
				__h (sender, new SpaceDidReceiveAdEventArgs (adSpace));
		}

#pragma warning disable 0649
		public EventHandler<ShouldDisplayAdEventArgs> ShouldDisplayAdHandler;
#pragma warning restore 0649

		public bool ShouldDisplayAd (string adSpace, global::Talvivik.Ads.TalvivikAdType p1)
		{
			var __h = ShouldDisplayAdHandler;
			// With no handler the answer is false, not the true that a handler would start from.
			if (__h == null)
				return false;
			var __e = new ShouldDisplayAdEventArgs (true, adSpace, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		internal static bool __IsEmpty (ITalvivikAdListenerImplementor value)
		{
			// True only when all ten handler fields are null. value is dereferenced without a
			// check, so a null argument throws NullReferenceException.
			return value.OnAdClickedHandler == null && value.OnAdClosedHandler == null && value.OnAdOpenedHandler == null && value.OnApplicationExitHandler == null && value.OnRenderFailedHandler == null && value.OnRenderedHandler == null && value.OnVideoCompletedHandler == null && value.SpaceDidFailToReceiveAdHandler == null && value.SpaceDidReceiveAdHandler == null && value.ShouldDisplayAdHandler == null;
		}
	}

	[global::Android.Runtime.Register ("com/talvivik/android/TalvivikAdSize", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdSize : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class handle. FindClass fills it through the ref on the first read of
		/// class_ref and reuses it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvivik/android/TalvivikAdSize", ref java_class_handle); }
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (TalvivikAdSize); } }
		/// <summary>
		/// Wraps a Java reference obtained elsewhere; transfer tells the base class whether it now
		/// owns that reference.
		/// </summary>
		internal TalvivikAdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
