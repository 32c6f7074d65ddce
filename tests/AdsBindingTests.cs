using Android.Runtime;
using Talvivik.Ads;
using Xunit;

namespace Tests;

// The ads binding (002) through the stand-in JNI layer: calls reach the Java side with the class,
// name and signature the binding names, and Java's callbacks reach the managed listeners.
[Collection ("jni")]
public class AdsBindingTests
{
	sealed class Host : Android.Content.Context { }

	/// <summary>
	/// Only SpaceDidReceiveAd records anything; the other members satisfy the interface.
	/// </summary>
	sealed class StaticListener : Java.Lang.Object, ITalvivikAdListener
	{
		public string Received;
		public void SpaceDidReceiveAd (string adSpace) => Received = adSpace;
		public void SpaceDidFailToReceiveAd (string adSpace) { }
		public void OnAdClicked (string adSpace) { }
		public void OnAdClosed (string adSpace) { }
		public void OnAdOpened (string adSpace) { }
		public void OnApplicationExit (string adSpace) { }
		public void OnRenderFailed (string adSpace) { }
		public void OnRendered (string adSpace) { }
		public void OnVideoCompleted (string adSpace) { }
		public bool ShouldDisplayAd (string adSpace, TalvivikAdType type) => true;
	}

	/// <summary>
	/// The most recent call with that name is taken, so calls logged by earlier tests do not affect
	/// the check.
	/// </summary>
	static JniCall Last (string name) => JNIEnv.Calls.FindLast (c => c.Name == name);

	[Fact]
	public void BannerFetchAndDisplayReachJavaAndCallBack ()
	{
		var host = new Host ();
		var container = new Android.Views.ViewGroup (host);
		var banner = new TalvivikAdBanner (host, container, "bottom banner");
		var ctor = Last ("<init>");
		Assert.Equal ("com/talvivik/android/ads/TalvivikAdBanner", ctor.ClassName);
		Assert.Equal ("(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/lang/String;)V", ctor.Signature);
		Assert.Equal ("\"bottom banner\"", ctor.Args [2].ToString ());

		var fetched = 0; var rendered = 0;
		// The Fetched handler calls DisplayAd, so a rendered count of 1 shows that fetch,
		// callback, display and the Rendered event ran in order.
		banner.Fetched += (s, e) => { fetched++; Assert.Same (banner, s); banner.DisplayAd (); };
		banner.Rendered += (s, e) => rendered++;
		// Subscribing to events installs a Java listener through setListener, and its argument
		// must be non-null.
		var set = Last ("setListener");
		Assert.Equal ("(Lcom/talvivik/android/ads/TalvivikAdBannerListener;)V", set.Signature);
		Assert.NotNull (set.Args [0]);

		banner.FetchAd ();
		Assert.Equal ("()V", Last ("fetchAd").Signature);
		Assert.Equal (1, fetched);
		Assert.Equal (1, rendered);
		Assert.Equal ("com/talvivik/android/ads/TalvivikAdBanner", Last ("displayAd").ClassName);
	}

	[Fact]
	public void RemovingTheLastHandlerClearsTheJavaListener ()
	{
		var host = new Host ();
		var ad = new TalvivikAdInterstitial (host, "full screen");
		EventHandler h = (s, e) => { };
		ad.Fetched += h;
		ad.Close += h;
		// The Java listener stays set while any event still has a handler, and is cleared with
		// null only once the last one is removed.
		ad.Fetched -= h;
		Assert.NotNull (Last ("setListener").Args [0]);
		ad.Close -= h;
		Assert.Null (Last ("setListener").Args [0]);
	}

	[Fact]
	public void InterstitialReadyCallReachesJavaAndDisplayReachesTheListener ()
	{
		var ad = new TalvivikAdInterstitial (new Host (), "x");
		var shown = 0;
		ad.Display += (s, e) => { shown++; Assert.Same (ad, s); };
		ad.FetchAd ();
		// Only the logged isReady call is checked; the returned value is discarded.
		_ = ad.IsReady;
		var ready = Last ("isReady");
		Assert.Equal ("com/talvivik/android/ads/TalvivikAdInterstitial", ready.ClassName);
		Assert.Equal ("()Z", ready.Signature);
		ad.DisplayAd ();
		Assert.Equal (1, shown);
	}

	[Fact]
	public void StaticCallsGoToTheSdkClass ()
	{
		TalvivikAds.ClearLocation ();
		var call = Last ("clearLocation");
		Assert.Equal ("CallStatic", call.Kind);
		Assert.Equal ("com/talvivik/android/TalvivikAds", call.ClassName);
		Assert.Equal ("()V", call.Signature);

		var listener = new StaticListener ();
		TalvivikAds.SetAdListener (listener);
#pragma warning disable 0618
		TalvivikAds.FetchAd (new Host (), "top space", null, null);
#pragma warning restore 0618
		Assert.Equal ("top space", listener.Received);
		Assert.Equal ("Talvivik.Ads.ITalvivikAdListenerInvoker", Last ("GetSpaceDidReceiveAd_Ljava_lang_String_Handler").ClassName);
	}

	[Fact]
	public void ListenerInvokerRefusesAnObjectOfAnotherJavaClass ()
	{
		var other = JNIEnv.NewJObject ("java/lang/String", "not a listener");
		// The InvalidCastException may arrive wrapped in another exception, so the inner exception
		// is tested when there is one.
		var e = Assert.ThrowsAny<Exception> (() => Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (other.Handle, JniHandleOwnership.DoNotTransfer));
		Assert.IsType<InvalidCastException> (e.InnerException ?? e);
		var listener = JNIEnv.NewJObject ("com/talvivik/android/ads/TalvivikAdBannerListener");
		Assert.NotNull (Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (listener.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
