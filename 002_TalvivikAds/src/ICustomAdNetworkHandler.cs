/*
 * Declares the managed side of a Java interface whose one method takes an Android context, an ad
 * creative and a string and returns an ad network view; the Register attributes bind the type and
 * method to their Java name and JNI signature.
 */
using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	[global::Android.Runtime.Register ("com/talvivik/android/ICustomAdNetworkHandler", "", "Talvivik.Ads.ICustomAdNetworkHandlerInvoker")]
	public interface ICustomAdNetworkHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("getAdFromNetwork", "(Landroid/content/Context;Lcom/talvivik/android/AdCreative;Ljava/lang/String;)Lcom/talvivik/android/AdNetworkView;", "GetGetAdFromNetwork_Landroid_content_Context_Lcom_talvivik_android_AdCreative_Ljava_lang_String_Handler:Talvivik.Ads.ICustomAdNetworkHandlerInvoker, Talvivik.Ads.Android")]
		AdNetworkView GetAdFromNetwork (global::Android.Content.Context p0, global::Talvivik.Ads.AdCreative p1, string p2);

	}
}
