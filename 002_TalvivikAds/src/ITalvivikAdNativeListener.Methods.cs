using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']"
	public partial interface ITalvivikAdNativeListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onAppExit' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative']]"
		[Register ("onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V", "GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_Handler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnAppExit (TalvivikAdNative adNative);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onClicked' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative']]"
		[Register ("onClicked", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V", "GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdNative_Handler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnClicked (TalvivikAdNative adNative);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onCloseFullscreen' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative']]"
		[Register ("onCloseFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V", "GetOnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_Handler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnCloseFullscreen (TalvivikAdNative adNative);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative'] and parameter[2][@type='com.talvivik.android.ads.TalvivikAdErrorType'] and parameter[3][@type='int']]"
		[Register ("onError", "(Lcom/talvivik/android/ads/TalvivikAdNative;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V", "GetOnError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnError (TalvivikAdNative adNative, TalvivikAdErrorType nativeErrorType, int nativeError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onFetched' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative']]"
		[Register ("onFetched", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V", "GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdNative_Handler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnFetched (TalvivikAdNative adNative);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onImpressionLogged' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative']]"
		[Register ("onImpressionLogged", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V", "GetOnImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_Handler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnImpressionLogged (TalvivikAdNative adNative);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']/method[@name='onShowFullscreen' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdNative']]"
		[Register ("onShowFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V", "GetOnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_Handler:Talvivik.Ads.ITalvivikAdNativeListenerInvoker, Talvivik.Ads.Android")]
		void OnShowFullscreen (TalvivikAdNative adNative);
	}
}
