/*
 * Shows a dialog for placing one bet on a match. The caller sets the public match and bet fields,
 * the view shows the bet name, condition and odds, and a seek bar or text box sets the stake.
 * Pressing the button sends the bet on a worker thread, and the server's reply is handled on the
 * UI thread: it lets the user retry, shows new odds or closes the dialog. A ten-second countdown
 * runs alongside and closes the dialog if no bet is placed; the betted flag and a generation
 * counter retire countdown threads that are no longer current.
 */
using System;
using System.Data;
using System.Json;
using System.Text;
using System.Threading;
using System.Net.Http;
using System.Globalization;

using Android;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Text.Style;
using Android.Util;
using Android.Net;
using Android.Widget;
using Android.Provider;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Drm;
using Android.Util;

using Newtonsoft.Json;

namespace FootballBettingSimulatorEnAndroid
{
    public class BetFragment : DialogFragment
    {
        public delegate void updateUserInfoDelegate();
        /// <summary>
        /// Static so listeners can subscribe without holding this instance. The empty-delegate
        /// initialiser lets it be raised with no subscribers and no null check.
        /// </summary>
        public static event updateUserInfoDelegate updateUserInfoEvent = delegate { };

        public delegate void updateMatchDelegate();
        public static event updateMatchDelegate updateMatchEvent = delegate { };

        /// <summary>
        /// Set when the server replied with new odds. In that case OnDismiss raises
        /// updateMatchEvent and the success path skips it, so the event fires once either way.
        /// </summary>
        private bool updateMatchActivityOrNot;

        private ISharedPreferences pref;

        private Activity activity;

        /// <summary>
        /// The caller must set matchId and the other public bet fields before the dialog is shown.
        /// OnCreateView builds the title from betType, betCondition and odds, and the bet request
        /// sends all of them.
        /// </summary>
        public string matchId;
        public string homeTeam, awayTeam;
        public string betType;
        public string betCondition;
        public string odds;

        private string betName;

        private TextView title, countDown;

        private SeekBar seekBar;
        private EditText betSize;
        private Button betButton;

        /// <summary>
        /// Each countdown thread holds this lock for its whole run, so a newer countdown waits
        /// until the older thread has seen the generation change and exited.
        /// </summary>
        private object countDownLock;

        /// <summary>
        /// Incremented by each CountDownTimer call, and a thread runs only while its captured value
        /// is still current. It is volatile so worker threads see the increment made on the UI
        /// thread.
        /// </summary>
        private volatile int countDownGeneration;

        /// <summary>
        /// True while a bet request is in flight or once the dialog is closing. Every countdown
        /// check exits when it is set, so the timer never dismisses the dialog under a pending
        /// request.
        /// </summary>
        private bool betted;


        public BetFragment()
        {
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
          
            View view = inflater.Inflate(Resource.Layout.bet_fragment, container, false);

            betted = false;

            countDownLock = new object();

            // If betType has no entry, betName stays null and the title shows only the condition
            // and the odds.
            if (CrossStatics.betTypeToName.ContainsKey(betType))
            {
                betName = CrossStatics.betTypeToName[betType];
            }


            title = view.FindViewById<TextView>(Resource.Id.date);
            countDown = view.FindViewById<TextView>(Resource.Id.countDown);


            seekBar = view.FindViewById<SeekBar>(Resource.Id.seekBar);

            betSize = view.FindViewById<EditText>(Resource.Id.editText);
            betButton = view.FindViewById<Button>(Resource.Id.betButton);

            betSize.Background.SetColorFilter(Color.Purple, PorterDuff.Mode.SrcAtop);


            // For example, condition "2.5" and odds "1.85" give "name[2.5] @1.85"; an empty
            // condition drops the brackets.
            if (betCondition != string.Empty)
            {
                title.Text = betName + "[" + betCondition + "] @" + odds;
            }
            else
            {
                title.Text = betName + " @" + odds;
            }

            seekBar.ProgressChanged += (object sender, SeekBar.ProgressChangedEventArgs e) =>
            {
                // Only drags by the user fill the text box. Each step is worth 100, so progress 25
                // gives a stake of "2500"; typed stakes are not copied back to the bar.
                if (e.FromUser)
                {
                    betSize.Text = (e.Progress * 100).ToString();
                }       
            };



            betButton.Click += (object sender, EventArgs e) =>
                {
                    try
                    {
                        // An empty stake or "0" does nothing. Any other text is sent as typed, and
                        // the server's reply decides whether it is accepted.
                        if ( betSize.Text != string.Empty && betSize.Text != "0")
                        {
                            // Set first so the running countdown stops and cannot dismiss the
                            // dialog while the request is out.
                            betted = true;

                            betButton.Enabled = false;
                            betButton.Text = "Wait";

                            new Thread(new ThreadStart(() =>
                                {
                                    // Sends the uid and password stored in preferences together
                                    // with the bet fields. Every view change after this goes
                                    // through RunOnUiThread.
                                    JsonResponse jr = new JsonResponse(Database.Bet(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), matchId, betType, betCondition, odds, betSize.Text));

                                    if (jr.success == false)
                                    {
                                        string errorMsg = jr.errorMsg;

                                        activity.RunOnUiThread(() =>
                                            {
                                                if (errorMsg == "not enough money")
                                                {
                                                    betSize.Error = "Not enough money";
                                                    betButton.Text = "Bet";
                                                    betButton.Enabled = true;

                                                    // Each recoverable error clears betted and restarts
                                                    // the countdown, which gives the user a fresh ten
                                                    // seconds.
                                                    betted = false;
                                                    CountDownTimer();

                                                }
                                                else if (errorMsg == "match ended")
                                                {
                                                    betSize.Error = "Match ended";
                                                    title.Text = "Match ended";

                                                    // betted stays true, so no countdown restarts. The
                                                    // dialog stays open in its ended state until it is
                                                    // closed another way.
                                                    betButton.Enabled = false;
                                                    betButton.Text = string.Empty;
                                                }
                                                else if (errorMsg == "wrong odds")
                                                {
                                                    // For this error the reply's data holds the current
                                                    // odds; empty data means the bet is no longer
                                                    // offered.
                                                    odds = jr.data;

                                                    if (odds != string.Empty)
                                                    {
                                                        Toast.MakeText(activity, "Updated old odds, please bet again", ToastLength.Short).Show();

                                                        if (betCondition != string.Empty)
                                                        {
                                                            title.Text = betName + "[" + betCondition + "] @" + odds;
                                                        }
                                                        else
                                                        {
                                                            title.Text = betName + " @" + odds;
                                                        }

                                                        betButton.Enabled = true;
                                                        betButton.Text = "Bet";
                                                        betted = false;
                                                        CountDownTimer();
                                                        // Records that the odds changed, so OnDismiss raises
                                                        // the match refresh.
                                                        updateMatchActivityOrNot = true;
                                                    }
                                                    else
                                                    {
                                                        Toast.MakeText(activity, "The system does not accept this bet", ToastLength.Short).Show();

                                                        // Skips Dismiss when the fragment is no longer
                                                        // added, for example after OnPause has already
                                                        // closed it.
                                                        if (IsAdded)
                                                        {
                                                            Dismiss();
                                                        }
                                                    }
                                                }
                                                else if (errorMsg == "betsize too big")
                                                {
                                                    // The reply's data holds the maximum stake, grouped
                                                    // US-style: "50000" is shown as "$50,000".
                                                    Toast.MakeText(activity, "Max. bet size is $" + int.Parse(jr.data).ToString("N0", CultureInfo.CreateSpecificCulture("en-US")) + ", please resize your bet", ToastLength.Short).Show();

                                                    betButton.Enabled = true;
                                                    betButton.Text = "Bet";
                                                    betted = false;
                                                    CountDownTimer();
                                                }
                                                else
                                                {
                                                    Toast.MakeText(activity, "Please bet again", ToastLength.Short).Show();

                                                    if (IsAdded)
                                                    {
                                                        Dismiss();
                                                    }
                                                }
                                            });
                                    }
                                    else
                                    {
                                        
                                        activity.RunOnUiThread(() =>
                                            {
                                                betButton.Text = "Success";

                                                if (IsAdded)
                                                {
                                                    Dismiss();
                                                }

                                                Toast.MakeText(activity, "Success, good luck", ToastLength.Short).Show();
                                            });

                                        // Raised on the worker thread, not the UI thread, so
                                        // subscribers that touch views must post to the UI thread
                                        // themselves.
                                        updateUserInfoEvent();

                                        // If the odds were refreshed earlier, OnDismiss raises
                                        // this event instead, so it is not raised twice.
                                        if (!updateMatchActivityOrNot)
                                        {
                                            updateMatchEvent();
                                        }
                                    }

                                })).Start();
                        }
                    }
                    catch (Exception)
                    {
                    }
                };

            CountDownTimer();

            return view;
        }

        /// <summary>
        /// Starts a countdown on a new thread: 100 ticks of 100 ms, updating the label every tenth
        /// tick, then dismissing the dialog on the UI thread. It stops early when a bet is placed,
        /// the fragment is detached, or a newer call has bumped the generation.
        /// </summary>
        private void CountDownTimer()
        {
            try
            {
                int countsLeft = 100;
                // Captured by the thread. Another call makes this value stale, so the older thread
                // exits at its next check.
                int generation = ++countDownGeneration;

                countDown.Text = "10";

                new Thread(new ThreadStart(() =>
                    {
                        lock (countDownLock)
                        {
                            while (countsLeft > 0)
                            {
                                // Checked both before and after the sleep, so a change during the
                                // 100 ms is seen before the tick is counted.
                                if (betted || !IsAdded || generation != countDownGeneration)
                                {
                                    return;
                                }

                                Thread.Sleep(100);

                                if (betted || !IsAdded || generation != countDownGeneration)
                                {
                                    return;
                                }

                                --countsLeft;

                                // Every tenth tick shows the whole seconds left: 90 ticks left
                                // displays "9".
                                if (countsLeft % 10 == 0 && activity != null)
                                {
                                    activity.RunOnUiThread(() =>
                                        {
                                            countDown.Text = (countsLeft / 10).ToString();
                                        });
                                }
                            }

                            if (betted || !IsAdded || generation != countDownGeneration)
                            {
                                return;
                            }

                            if (activity != null)
                            {
                                activity.RunOnUiThread(() =>
                                    {
                                        // Checked again on the UI thread, because the state can
                                        // change between posting this callback and running it.
                                        if (!betted && IsAdded && generation == countDownGeneration)
                                        {
                                            Dismiss();
                                        }
                                    });
                            }
                        }
                    })).Start();
            }
            catch (Exception)
            {
            }
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Must come before base.OnActivityCreated, which sets the dialog's content view.
            // Android rejects window feature requests made after the content is set.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }
        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
            this.activity = activity;
        }
        public override void OnPause()
        {
            // Closing on pause means the dialog is gone when the activity comes back.
            Dismiss();
            base.OnPause();
        }
        public override void OnSaveInstanceState(Bundle outState)
        {
            // Stops any running countdown so its thread never calls Dismiss after the fragment
            // state has been saved. At that point the transaction Dismiss commits is no longer
            // allowed.
            betted = true;
            base.OnSaveInstanceState(outState);
        }
        public override void OnDismiss(IDialogInterface dialog)
        {
            // Stops the countdown for good, and raises the match refresh when the odds were
            // updated during this dialog.
            betted = true;

            if (updateMatchActivityOrNot)
            {
                updateMatchEvent();
            }
            base.OnDismiss(dialog);
        }
    }
}
