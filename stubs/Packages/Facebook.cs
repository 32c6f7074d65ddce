// Stand-in for the Facebook SDK package (Xamarin.Facebook): SDK start-up and app activation events.
// A plain stand-in, not the real package: nothing is sent anywhere.
using Android.Content;

namespace Xamarin.Facebook
{
	public static class FacebookSdk
	{
		public static void SdkInitialize (Context applicationContext) { }
	}
}

namespace Xamarin.Facebook.AppEvents
{
	public class AppEventsLogger
	{
		AppEventsLogger () { }

		public static void ActivateApp (Context context) { }

		public static void DeactivateApp (Context context) { }
	}
}

namespace Xamarin.Facebook.Share.Model
{
	// The app only imports this namespace.
	class NamespacePlaceholder { }
}
