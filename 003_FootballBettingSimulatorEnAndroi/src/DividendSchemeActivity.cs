using System;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json.Linq;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// The dividend scheme: members' bets are sold to other users as tips, and members are paid
	/// their share through PayPal. Shows whether the signed-in user has joined, and lets a user
	/// who has not join with a PayPal e-mail.
	/// </summary>
	[Activity(Label = "Dividend scheme", Theme = "@style/CustomTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class DividendSchemeActivity : Activity
	{
		ISharedPreferences pref;
		ISharedPreferencesEditor prefEditor;

		TextView status;
		EditText payPalEmail;
		Button joinButton;

		/// <summary>
		/// Reads the user's membership and shows it; keeps the "DividendScheme" flag in step.
		/// Runs off the UI thread.
		/// </summary>
		void LoadStatus()
		{
			try
			{
				JsonResponse jr = new JsonResponse(Database.SelectUserDividendSchemeByUid(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty)));

				if (!jr.success)
				{
					RunOnUiThread(() =>
					{
						status.Text = "Connection is not valid, please try again later";
					});
					return;
				}

				if (jr.data != string.Empty && jr.data != "[]")
				{
					JToken jamember = JArray.Parse(jr.data).First;
					string since = jamember["DateTime"].ToString();
					string email = jamember["PaypalEmail"].ToString();

					prefEditor.PutBoolean("DividendScheme", true);
					prefEditor.Apply();

					RunOnUiThread(() =>
					{
						status.Text = "Joined since " + since + ". Dividends are paid to " + email;
						payPalEmail.Visibility = ViewStates.Gone;
						joinButton.Visibility = ViewStates.Gone;
					});
				}
				else
				{
					prefEditor.PutBoolean("DividendScheme", false);
					prefEditor.Apply();

					RunOnUiThread(() =>
					{
						status.Text = "Not joined yet";
						payPalEmail.Visibility = ViewStates.Visible;
						joinButton.Visibility = ViewStates.Visible;
						joinButton.Enabled = true;
					});
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("DividendSchemeActivity LoadStatus: " + e.Message);
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.DividendSchemeLayout);

			pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
			prefEditor = pref.Edit();

			status = FindViewById<TextView>(Resource.Id.dividendStatus);
			payPalEmail = FindViewById<EditText>(Resource.Id.payPalEmail);
			joinButton = FindViewById<Button>(Resource.Id.joinDividendButton);

			status.Text = "Checking...";
			joinButton.Enabled = false;

			joinButton.Click += delegate
			{
				string email = payPalEmail.Text.Trim();

				// Only a plain check here; the address is sent as typed.
				if (email == string.Empty || !email.Contains("@"))
				{
					payPalEmail.Error = "Please enter your PayPal e-mail";
					return;
				}

				joinButton.Enabled = false;
				joinButton.Text = "Joining";

				new Thread(new ThreadStart(() =>
				{
					JsonResponse jr = new JsonResponse(Database.JoinDividendScheme(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), email));

					RunOnUiThread(() =>
					{
						joinButton.Text = "Join";

						if (jr.success)
						{
							Toast.MakeText(this, "Joined the dividend scheme", ToastLength.Short).Show();
						}
						else if (jr.errorMsg != "already joined")
						{
							Toast.MakeText(this, "Connection is not valid, please try again later", ToastLength.Short).Show();
						}
					});

					LoadStatus();
				})).Start();
			};

			new Thread(new ThreadStart(() =>
			{
				LoadStatus();
			})).Start();
		}
	}
}
