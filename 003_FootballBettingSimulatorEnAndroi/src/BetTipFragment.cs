using System;
using System.Globalization;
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
	/// Dialog for a pro predictor's unsettled bet, sold as a tip. The bet is shown only once the
	/// server lists a paid payment of the signed-in user for it: bought through PayPal, or taken
	/// with a prediction pass. Opening the PayPal page pays nothing by itself, so the tip stays
	/// locked until the server reports the payment as paid.
	/// </summary>
	public class BetTipFragment : DialogFragment
	{
		// Price of one tip, in US dollars, as the payment script takes it.
		const string TipFee = "0.99";

		public string betId;
		public string predictorId;
		public string betSize;
		public string betType;
		public string betCondition;
		public string odds;

		private ISharedPreferences pref;

		private Activity activity;

		private TextView title, size, status;
		private Button payPalButton, checkPaymentButton, passButton;

		public BetTipFragment()
		{
		}

		/// <summary>
		/// Whether the server lists a paid payment of the signed-in user for this bet. Runs off
		/// the UI thread.
		/// </summary>
		bool IsPaid()
		{
			string json = new JsonResponse(Database.SelectPaymentsPrediction(betId, predictorId)).data;

			if (json != string.Empty && json != "[]")
			{
				string uid = pref.GetString("uid", string.Empty);

				foreach (JToken japayment in JArray.Parse(json))
				{
					string buyer = japayment["uId"].ToString();

					if (buyer == uid || buyer == "U" + uid)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Shows the bet itself in place of the ticket. Runs on the UI thread.
		/// </summary>
		void ShowTip()
		{
			string betName = CrossStatics.betTypeToName.ContainsKey(betType) ? CrossStatics.betTypeToName[betType] : betType;

			if (betCondition != string.Empty)
			{
				title.Text = betName + "[" + betCondition + "] @" + odds;
			}
			else
			{
				title.Text = betName + " @" + odds;
			}

			status.Text = "Tip unlocked";
			payPalButton.Visibility = ViewStates.Gone;
			checkPaymentButton.Visibility = ViewStates.Gone;
			passButton.Visibility = ViewStates.Gone;
		}

		void ShowLocked(string message)
		{
			status.Text = message;
			payPalButton.Enabled = true;
			checkPaymentButton.Enabled = true;
			passButton.Enabled = true;
		}

		void CheckPayment(string lockedMessage)
		{
			new Thread(new ThreadStart(() =>
			{
				bool paid = false;

				try
				{
					paid = IsPaid();
				}
				catch (Exception)
				{
				}

				activity.RunOnUiThread(() =>
				{
					if (paid)
					{
						ShowTip();
					}
					else
					{
						ShowLocked(lockedMessage);
					}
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
			View view = inflater.Inflate(Resource.Layout.bet_tip_fragment, container, false);

			title = view.FindViewById<TextView>(Resource.Id.tipTitle);
			size = view.FindViewById<TextView>(Resource.Id.tipBetSize);
			status = view.FindViewById<TextView>(Resource.Id.tipStatus);
			payPalButton = view.FindViewById<Button>(Resource.Id.tipPayPalButton);
			checkPaymentButton = view.FindViewById<Button>(Resource.Id.tipCheckPaymentButton);
			passButton = view.FindViewById<Button>(Resource.Id.tipPassButton);

			title.Text = "1 prediction ticket";

			try
			{
				size.Text = "$" + int.Parse(betSize).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));
			}
			catch (Exception)
			{
				size.Text = string.Empty;
			}

			status.Text = "Checking...";
			payPalButton.Text = "Buy this tip for $" + TipFee + " with PayPal";
			payPalButton.Enabled = false;
			checkPaymentButton.Enabled = false;
			passButton.Enabled = false;

			payPalButton.Click += (object sender, EventArgs e) =>
			{
				payPalButton.Enabled = false;

				new Thread(new ThreadStart(() =>
				{
					// The reply is the address of the PayPal page for this payment.
					string paymentUrl = Database.CreatePayment(pref.GetString("uid", string.Empty), betId, predictorId, TipFee);

					activity.RunOnUiThread(() =>
					{
						payPalButton.Enabled = true;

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

						status.Text = "Finish the payment on the PayPal page, then tap \"I have paid\"";
					});
				})).Start();
			};

			checkPaymentButton.Click += (object sender, EventArgs e) =>
			{
				checkPaymentButton.Enabled = false;
				CheckPayment("Payment not received yet");
			};

			passButton.Click += (object sender, EventArgs e) =>
			{
				passButton.Enabled = false;

				new Thread(new ThreadStart(() =>
				{
					JsonResponse jr = new JsonResponse(Database.BuyPrediction(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), betId, predictorId));

					activity.RunOnUiThread(() =>
					{
						if (jr.success)
						{
							ShowTip();
						}
						else if (jr.errorMsg == "not paid")
						{
							ShowLocked("No valid prediction pass, buy one in Settings");
						}
						else
						{
							ShowLocked("Connection is not valid, please try again later");
						}
					});
				})).Start();
			};

			CheckPayment("Buy this tip, or use your prediction pass");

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
