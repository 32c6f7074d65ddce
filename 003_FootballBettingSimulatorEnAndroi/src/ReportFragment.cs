/*
 * A dialog for one bet, showing its teams and bet number, with buttons to open the match
 * discussion or report the match result. The caller sets the public fields before the dialog is
 * shown; OnCreateView reads them once. OnAttach stores the activity used for intents, toasts and
 * UI-thread posts.
 */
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
	/// Dialog for one of the user's bets: open the match discussion, or report the match result
	/// as wrong. The caller hides the report button when there is no result to report yet or the
	/// result is too old to dispute.
	/// </summary>
	public class ReportFragment : DialogFragment
	{
		public bool hideReportButton;
		public string matchId;
		public string betId;
		public string homeTeam, awayTeam;

		private Activity activity;

		private TextView title, betText;
		private Button discussButton, reportButton;

		public ReportFragment()
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.report_fragment, container, false);

			title = view.FindViewById<TextView>(Resource.Id.reportTitle);
			betText = view.FindViewById<TextView>(Resource.Id.reportBetId);
			discussButton = view.FindViewById<Button>(Resource.Id.reportDiscussButton);
			reportButton = view.FindViewById<Button>(Resource.Id.reportButton);

			title.Text = homeTeam + " vs " + awayTeam;
			betText.Text = "Bet no. " + betId;

			// Read only here, so changing hideReportButton after the view exists has no effect.
			reportButton.Visibility = hideReportButton ? ViewStates.Gone : ViewStates.Visible;

			discussButton.Click += (object sender, EventArgs e) =>
			{
				Intent intent = new Intent(activity, typeof(DiscussActivity));
				intent.PutExtra("matchId", matchId);
				intent.PutExtra("homeTeam", homeTeam);
				intent.PutExtra("awayTeam", awayTeam);
				activity.StartActivity(intent);

				Dismiss();
			};

			reportButton.Click += (object sender, EventArgs e) =>
			{
				try
				{
					// Disabled before the request starts so a second tap cannot send another
					// report; a failed request re-enables it and restores the label.
					reportButton.Enabled = false;
					reportButton.Text = "Wait";

					new Thread(new ThreadStart(() =>
					{
						// Runs on a worker thread and sends only matchId; betId serves only as the
						// label.
						JsonResponse jr = new JsonResponse(Database.Report(matchId));

						activity.RunOnUiThread(() =>
						{
							if (jr.success)
							{
								Toast.MakeText(activity, "Reported, the result will be checked", ToastLength.Short).Show();

								// The dialog may have been closed while the request ran; this
								// check keeps Dismiss from running on a fragment that is no longer
								// added.
								if (IsAdded)
								{
									Dismiss();
								}
							}
							else
							{
								Toast.MakeText(activity, "Connection is not valid, please try again later", ToastLength.Short).Show();
								reportButton.Enabled = true;
								reportButton.Text = "Report wrong result";
							}
						});
					})).Start();
				}
				catch (Exception)
				{
				}
			};

			return view;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			// Must come before the base call, which gives the dialog its content; Android rejects
			// RequestFeature after content is set.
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
