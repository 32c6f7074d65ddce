// Stand-in for the Xamarin.Insights crash and usage reporting package. A plain stand-in, not the real
// package: it only remembers that it was initialized.
using Android.Content;

namespace Xamarin
{
	public static class Insights
	{
		public static bool IsInitialized { get; private set; }

		public static void Initialize (string apiKey, Context appContext, bool blockOnStartupCrashReporting = true) =>
			IsInitialized = true;
	}
}
