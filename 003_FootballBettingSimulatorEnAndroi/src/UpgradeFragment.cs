using System;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Dialog offering the upgrade (in-app product "000001", no ads). The purchase goes through
	/// the settings screen's billing connection, whose purchase handler alone sets "Upgraded";
	/// a cancelled or failed purchase leaves the app not upgraded.
	/// </summary>
	public class UpgradeFragment : DialogFragment
	{
		private Activity activity;

		private Button upgradeButton;

		public UpgradeFragment()
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.upgrade_fragment, container, false);

			upgradeButton = view.FindViewById<Button>(Resource.Id.upgradeButton);

			upgradeButton.Click += (object sender, EventArgs e) =>
			{
				SettingsActivity settingsActivity = activity as SettingsActivity;

				if (settingsActivity != null)
				{
					// BuyUpgrade waits for the store's product listing, so it runs off the UI
					// thread; it starts the purchase flow on the UI thread itself.
					new Thread(new ThreadStart(() =>
					{
						settingsActivity.BuyUpgrade();
					})).Start();
				}
				else
				{
					Toast.MakeText(activity, "Please upgrade from Settings", ToastLength.Short).Show();
				}

				Dismiss();
			};

			return view;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			base.OnActivityCreated(savedInstanceState);
		}

		public override void OnAttach(Activity activity)
		{
			base.OnAttach(activity);
			this.activity = activity;
		}
	}
}
