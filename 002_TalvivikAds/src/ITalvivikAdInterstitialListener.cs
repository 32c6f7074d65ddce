/*
 * Declares the managed side of the Java interstitial listener interface, so a C# implementation
 * can receive callbacks about an interstitial ad. Every callback receives the
 * TalvivikAdInterstitial it concerns, so one listener can tell several interstitials apart. Every
 * callback returns void; the error callback is the only one that takes more than the interstitial,
 * adding an error type object and an int code.
 */
using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	/// <summary>
	/// Each method's Register entry ties the Java name and JNI signature to a handler getter on
	/// ITalvivikAdInterstitialListenerInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdInterstitialListener", "", "Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker")]
	public interface ITalvivikAdInterstitialListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The JNI signature (L...;)V means Java passes one interstitial reference and expects no
		/// return value; every callback here has that shape except onError.
		/// </summary>
		[global::Android.Runtime.Register ("onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnAppExit (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		[global::Android.Runtime.Register ("onClicked", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnClicked (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		[global::Android.Runtime.Register ("onClose", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnClose (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		[global::Android.Runtime.Register ("onDisplay", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnDisplay (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		/// <summary>
		/// Here the JNI signature adds a TalvivikAdErrorType object and a primitive int (I), so the
		/// handler name ends in IHandler; the managed parameters must stay in this order to match
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V", "GetOnError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnError (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial, global::Talvivik.Ads.TalvivikAdErrorType interstitialErrorType, int interstitialError);

		[global::Android.Runtime.Register ("onFetched", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnFetched (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		[global::Android.Runtime.Register ("onRendered", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnRendered (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		/// <summary>
		/// As with the other methods, a change to this name or parameter list must be made in the
		/// Register string as well, or the Java call will not reach the managed callback.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoCompleted", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

	}
}
