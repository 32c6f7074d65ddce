using Android.App;
using Android.OS;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// What the game is and how it works; text only.
	/// </summary>
	[Activity(Label = "About", Theme = "@style/CustomTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class AboutActivity : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.AboutLayout);
		}
	}
}
