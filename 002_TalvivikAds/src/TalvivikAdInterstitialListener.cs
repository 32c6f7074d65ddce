/*
 * Receives the eight Java callbacks in managed code and turns each one into a .NET delegate call,
 * with the Java ad passed as the sender.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads
{
	/// <summary>
	/// The managed listener behind the TalvivikAdInterstitial events: each callback raises its event with the ad as
	/// sender. The events of one ad share this listener, which is cleared once no handler is left.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/talvivik/android/ads/TalvivikAdInterstitialListener")]
	internal sealed class TalvivikAdInterstitialListener : global::Java.Lang.Object, global::Talvivik.Ads.ITalvivikAdInterstitialListener {

		/// <summary>
		/// Same two-step peer creation as the implementor: allocate the object with the "()V"
		/// signature, then run the Java constructor once Handle is set.
		/// </summary>
		public TalvivikAdInterstitialListener ()
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talvivik/android/ads/TalvivikAdInterstitialListener", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		}

		/// <summary>
		/// A plain delegate field rather than an event, so code holding the listener can assign it
		/// directly and IsEmpty can test it for null.
		/// </summary>
		public EventHandler OnAppExitHandler;

		public void OnAppExit (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			// Copying the field into a local first means a handler removed on another thread
			// between the null check and the call cannot cause a NullReferenceException.
			var __h = OnAppExitHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnClickedHandler;

		public void OnClicked (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			var __h = OnClickedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnCloseHandler;

		public void OnClose (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			var __h = OnCloseHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnDisplayHandler;

		public void OnDisplay (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			var __h = OnDisplayHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler<ErrorEventArgs> OnErrorHandler;

		/// <summary>
		/// The error type and code are wrapped in a new ErrorEventArgs on each call. Nothing is
		/// allocated when no error handler is attached.
		/// </summary>
		public void OnError (global::Talvivik.Ads.TalvivikAdInterstitial p0, global::Talvivik.Ads.TalvivikAdErrorType p1, int p2)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (p0, new ErrorEventArgs (p1, p2));
		}

		public EventHandler OnFetchedHandler;

		public void OnFetched (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			var __h = OnFetchedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnRenderedHandler;

		public void OnRendered (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			var __h = OnRenderedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnVideoCompletedHandler;

		public void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdInterstitial p0)
		{
			var __h = OnVideoCompletedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		/// <summary>
		/// Returns true only when all eight handler fields are null. A single remaining handler on
		/// any callback makes it return false.
		/// </summary>
		internal static bool IsEmpty (TalvivikAdInterstitialListener value)
		{
			return value.OnAppExitHandler == null && value.OnClickedHandler == null && value.OnCloseHandler == null && value.OnDisplayHandler == null && value.OnErrorHandler == null && value.OnFetchedHandler == null && value.OnRenderedHandler == null && value.OnVideoCompletedHandler == null;
		}
	}
}
