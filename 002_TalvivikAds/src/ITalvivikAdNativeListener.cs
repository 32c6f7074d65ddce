using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdNativeListener']"
	[Register ("com/talvivik/android/ads/TalvivikAdNativeListener", "", "Talvivik.Ads.ITalvivikAdNativeListenerInvoker")]
	public partial interface ITalvivikAdNativeListener : IJavaObject {
	}
}
