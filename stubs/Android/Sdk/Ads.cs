// Stand-in for the Java ads SDK behind the ads binding (com.talvivik.android). It serves no ads: a
// fetch succeeds at once with a blank placeholder creative (a text view naming the ad space, put in
// the banner's container when displayed), and each step is reported to the
// listener that the app set, as the SDK's callbacks would.
using Android.Runtime;

namespace Android.Sdk
{
	static class Ads
	{
		const string Banner = "com/talvivik/android/ads/TalvivikAdBanner";
		const string Interstitial = "com/talvivik/android/ads/TalvivikAdInterstitial";
		const string Statics = "com/talvivik/android/TalvivikAds";

		static void Notify (JObject ad, string method, string adClass)
		{
			if (ad.Fields.TryGetValue ("listener", out var l) && l is JObject listener)
				JNIEnv.Invoke (listener, method, "(L" + adClass + ";)V", ad);
		}

		internal static void Register ()
		{
			JavaClasses.On (Banner, "<init>", (self, a) => { self.Fields ["context"] = a [0]; self.Fields ["container"] = a [1]; self.Fields ["adSpace"] = a [2]; return null; });
			JavaClasses.On (Banner, "setListener", (self, a) => { self.Fields ["listener"] = a [0]; return null; });
			JavaClasses.On (Banner, "fetchAd", (self, a) => { self.Fields ["fetched"] = true; Notify (self, "onFetched", Banner); return null; });
			JavaClasses.On (Banner, "displayAd", (self, a) => {
				if (!(self.Fields.TryGetValue ("fetched", out var f) && (bool) f)) return null;
				self.Fields ["displayed"] = true;
				if (self.Fields ["container"] is JObject c && c.Peer is Android.Views.ViewGroup container)
					container.AddView (new Android.Widget.TextView (container.Context) { Text = "[ad " + ((JObject) self.Fields ["adSpace"]).Value + "]" });
				Notify (self, "onRendered", Banner);
				return null;
			});
			JavaClasses.On (Banner, "destroy", (self, a) => { self.Fields ["displayed"] = false; self.Fields.Remove ("listener"); return null; });

			JavaClasses.On (Interstitial, "<init>", (self, a) => { self.Fields ["context"] = a [0]; self.Fields ["adSpace"] = a [1]; return null; });
			JavaClasses.On (Interstitial, "setListener", (self, a) => { self.Fields ["listener"] = a [0]; return null; });
			JavaClasses.On (Interstitial, "fetchAd", (self, a) => { self.Fields ["fetched"] = true; Notify (self, "onFetched", Interstitial); return null; });
			JavaClasses.On (Interstitial, "isReady", (self, a) => self.Fields.TryGetValue ("fetched", out var f) && (bool) f);
			JavaClasses.On (Interstitial, "displayAd", (self, a) => {
				if (!(self.Fields.TryGetValue ("fetched", out var f) && (bool) f)) return null;
				self.Fields ["fetched"] = false;
				Notify (self, "onDisplay", Interstitial);
				return null;
			});

			JavaClasses.On (Statics, "setAdListener", (self, a) => { JNIEnv.PutStatic (Statics, "listener", a [0]); return null; });
			JavaClasses.On (Statics, "fetchAd", (self, a) => {
				if (JNIEnv.GetStatic (Statics, "listener") is JObject listener)
					JNIEnv.Invoke (listener, "spaceDidReceiveAd", "(Ljava/lang/String;)V", a [1]);
				return null;
			});
		}
	}
}
