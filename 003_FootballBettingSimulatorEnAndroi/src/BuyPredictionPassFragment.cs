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
	/// Dialog showing the user's prediction pass, which unlocks tips without paying for each,
	/// and buying one through PayPal. The pass starts only once the server has the payment as
	/// paid; opening the PayPal page pays nothing by itself.
	/// </summary>
	public class BuyPredictionPassFragment : DialogFragment
	{
		private ISharedPreferences pref;

		private Activity activity;

		private TextView status;
		private Button pass7Button, pass30Button;

		public BuyPredictionPassFragment()
		{
		}

		void LoadStatus()
		{
			new Thread(new ThreadStart(() =>
			{
				string message;

				try
				{
					JsonResponse jr = new JsonResponse(Database.SelectUserPredictionPassByUid(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty)));

					if (!jr.success)
					{
						message = "Connection is not valid, please try again later";
					}
					else if (jr.data != string.Empty && jr.data != "[]")
					{
						message = "Prediction pass valid until " + JArray.Parse(jr.data).First["ExpiryDateTime"].ToString();
					}
					else
					{
						message = "No prediction pass";
					}
				}
				catch (Exception)
				{
					message = "Connection is not valid, please try again later";
				}

				activity.RunOnUiThread(() =>
				{
					status.Text = message;
				});
			})).Start();
		}

		/// <summary>
		/// Creates the payment for a pass of the given number of days and opens its PayPal page.
		/// </summary>
		void BuyPass(string days, Button button)
		{
			button.Enabled = false;

			new Thread(new ThreadStart(() =>
			{
				// The reply is the address of the PayPal page for this payment.
				string paymentUrl = Database.CreatePaymentPredictionPass(pref.GetString("uid", string.Empty), days);

				activity.RunOnUiThread(() =>
				{
					button.Enabled = true;

					if (paymentUrl == string.Empty)
					{
						Toast.MakeText(activity, "Connection is not valid, please try again later", ToastLength.Short).Show();
						return;
					}

					try
					{
						activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(paymentUrl)));
					}
					catch (Exception)
					{
					}

					status.Text = "Finish the payment on the PayPal page; the pass starts once it is received";
				});
			})).Start();
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.buy_prediction_pass_fragment, container, false);

			status = view.FindViewById<TextView>(Resource.Id.passStatus);
			pass7Button = view.FindViewById<Button>(Resource.Id.pass7Button);
			pass30Button = view.FindViewById<Button>(Resource.Id.pass30Button);

			status.Text = "Checking...";

			pass7Button.Click += (object sender, EventArgs e) =>
			{
				BuyPass("7", pass7Button);
			};

			pass30Button.Click += (object sender, EventArgs e) =>
			{
				BuyPass("30", pass30Button);
			};

			LoadStatus();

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
