using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	/// <summary>
	/// This interface lives in the com/talvivik/android package, not com/talvivik/android/ads, and its
	/// callbacks identify the ad only by its ad space string.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/TalvivikAdListener", "", "Talvivik.Ads.ITalvivikAdListenerInvoker")]
	public interface ITalvivikAdListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("onAdClicked", "(Ljava/lang/String;)V", "GetOnAdClicked_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnAdClicked (string adSpace);

		[global::Android.Runtime.Register ("onAdClosed", "(Ljava/lang/String;)V", "GetOnAdClosed_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnAdClosed (string adSpace);

		[global::Android.Runtime.Register ("onAdOpened", "(Ljava/lang/String;)V", "GetOnAdOpened_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnAdOpened (string adSpace);

		[global::Android.Runtime.Register ("onApplicationExit", "(Ljava/lang/String;)V", "GetOnApplicationExit_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnApplicationExit (string adSpace);

		[global::Android.Runtime.Register ("onRenderFailed", "(Ljava/lang/String;)V", "GetOnRenderFailed_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnRenderFailed (string adSpace);

		[global::Android.Runtime.Register ("onRendered", "(Ljava/lang/String;)V", "GetOnRendered_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnRendered (string adSpace);

		[global::Android.Runtime.Register ("onVideoCompleted", "(Ljava/lang/String;)V", "GetOnVideoCompleted_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnVideoCompleted (string adSpace);

		/// <summary>
		/// This is the only member that returns a value; the Z in the signature is a Java boolean,
		/// mapped here to bool.
		/// </summary>
		[global::Android.Runtime.Register ("shouldDisplayAd", "(Ljava/lang/String;Lcom/talvivik/android/TalvivikAdType;)Z", "GetShouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		bool ShouldDisplayAd (string adSpace, global::Talvivik.Ads.TalvivikAdType p1);

		[global::Android.Runtime.Register ("spaceDidFailToReceiveAd", "(Ljava/lang/String;)V", "GetSpaceDidFailToReceiveAd_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void SpaceDidFailToReceiveAd (string adSpace);

		[global::Android.Runtime.Register ("spaceDidReceiveAd", "(Ljava/lang/String;)V", "GetSpaceDidReceiveAd_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void SpaceDidReceiveAd (string adSpace);

	}
}
