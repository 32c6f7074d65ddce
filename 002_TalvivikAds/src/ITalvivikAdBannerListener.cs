using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	/// <summary>
	/// The Java interface and its invoker are named here; every member's handler name must match a
	/// static Get...Handler method on that invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdBannerListener", "", "Talvivik.Ads.ITalvivikAdBannerListenerInvoker")]
	public interface ITalvivikAdBannerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnAppExit (global::Talvivik.Ads.TalvivikAdBanner adBanner);

		[global::Android.Runtime.Register ("onClicked", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnClicked (global::Talvivik.Ads.TalvivikAdBanner adBanner);

		[global::Android.Runtime.Register ("onCloseFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnCloseFullscreen (global::Talvivik.Ads.TalvivikAdBanner adBanner);

		[global::Android.Runtime.Register ("onError", "(Lcom/talvivik/android/ads/TalvivikAdBanner;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V", "GetOnError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnError (global::Talvivik.Ads.TalvivikAdBanner adBanner, global::Talvivik.Ads.TalvivikAdErrorType bannerErrorType, int bannerError);

		[global::Android.Runtime.Register ("onFetched", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnFetched (global::Talvivik.Ads.TalvivikAdBanner adBanner);

		/// <summary>
		/// Unlike the native listener, banners also report onRendered and onVideoCompleted.
		/// </summary>
		[global::Android.Runtime.Register ("onRendered", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnRendered (global::Talvivik.Ads.TalvivikAdBanner adBanner);

		[global::Android.Runtime.Register ("onShowFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnShowFullscreen (global::Talvivik.Ads.TalvivikAdBanner adBanner);

		[global::Android.Runtime.Register ("onVideoCompleted", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V", "GetOnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler:Talvivik.Ads.ITalvivikAdBannerListenerInvoker, Talvivik.Ads.Android")]
		void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdBanner adBanner);

	}
}
