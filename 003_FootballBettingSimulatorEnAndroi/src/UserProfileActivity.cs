/*
 * Shows one user's profile: account figures, a follow control and the list of that user's bets,
 * all fetched from the Database layer on background threads and pushed into views through
 * RunOnUiThread. OnCreate wires the views and handlers, then a worker thread runs PayoutBets,
 * GetUserInfo, GetFollowStatus and UpdateListView in that order, and pull-to-refresh repeats the
 * same sequence before ending the refresh animation. The follow button changes its label and
 * follower count at once, calls the server, and reverts both if the response reports failure; on
 * success it subscribes or unsubscribes a messaging topic. BetListViewAdapter draws each bet row,
 * and when the dividend scheme is on it hides the details of an unsettled, unpaid bet behind a
 * ticket label; tapping such a row opens a tip dialog instead of a match or discussion page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Threading;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using FootballBettingSimulatorEnAndroid;

using Newtonsoft.Json.Linq;
using Android.Support.V7.Widget;
using PullToRefresharp.Android.Views;
using Android.Gms.Common;
using Android.Gms.Gcm;
using Android.Graphics;

namespace FootballBettingSimulatorEnAndroid
{
    /// <summary>
    /// The screen is locked to portrait, so it is not recreated by rotation while its worker
    /// threads are running.
    /// </summary>
    [Activity(Label = "User profile", Theme = "@style/CustomTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class UserProfileActivity : Activity, View.IOnTouchListener, GestureDetector.IOnGestureListener
    {
        /// <summary>
        /// The "User" preferences, read here for the signed-in user's uid, password, messaging
        /// registration token and "Upgraded" flag.
        /// </summary>
        ISharedPreferences pref;
        /// <summary>
        /// Id of the profile being shown, taken from the "uid" intent extra. Follow and payment
        /// calls send it with a "U" prefix, while payout, user lookup and bets record calls send it
        /// bare.
        /// </summary>
        string uid;

        /// <summary>
        /// Recomputed on each load by GetFollowStatus from the signed-in user's follow table; it is
        /// reset to false before every scan.
        /// </summary>
        bool following;
        /// <summary>
        /// True only when the profile's DividendScheme field equals "yes". Together with paidBetIds
        /// it decides whether an unsettled bet's details are shown or hidden.
        /// </summary>
        bool joinedDividendScheme;

        /// <summary>
        /// The same list instance is handed to every adapter, so clearing and refilling it on the
        /// UI thread changes what the list shows. ItemClick indexes into it by row position.
        /// </summary>
        List<Bet> bets;
        /// <summary>
        /// Bet ids that the signed-in user has paid for on this profile. The list is replaced only
        /// when the payment query returns rows.
        /// </summary>
        List<string> paidBetIds;

        Android.Views.GestureDetector _gestureDetector;

        /// <summary>
        /// updateLock keeps overlapping loads from running UpdateListView's network section at the
        /// same time; followLock makes one follow or unfollow request finish before the next one
        /// reads the button label.
        /// </summary>
        object updateLock, followLock;

        TextView name, capital, netCapital, betsAmount, followersAmount, description;
        Button followButton;
        CardView accountInfoCardView;
        LinearLayout accountStatsLL;

        /// <summary>
        /// The list from the layout, used both as a ListView and as a pull-to-refresh view, so the
        /// layout's list must implement both.
        /// </summary>
        IPullToRefresharpView listView;
        BetListViewAdapter betsAdapter;

        /// <summary>
        /// False until the first OnResume has run, which lets OnResume tell the first showing apart
        /// from later returns to this screen.
        /// </summary>
        bool initialLoaded;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Crash reporting is initialised once per process, so opening several profiles does
            // not initialise it again.
            if (!Xamarin.Insights.IsInitialized)
            {
                Xamarin.Insights.Initialize("YOUR_INSIGHTS_API_KEY", this, false);
            }

            // Starts an analytics session only when none is active.
            if (!Talvivik.Analytics.TalvivikAgent.IsSessionActive) 
            {
                Talvivik.Analytics.TalvivikAgent.Init(this, "YOUR_TALVIVIK_API_KEY");
            }

            // Create your application here
            SetContentView(Resource.Layout.UserProfileLayout);

            // Get storage object
            pref = Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);

            // Get user id
            uid = Intent.GetStringExtra("uid");

            // Created before the worker thread starts, so the background methods and the click
            // handlers never meet null lists.
            bets = new List<Bet>();
            paidBetIds = new List<string>();

            updateLock = new object();
            followLock = new object();

            // Gesture detection
            _gestureDetector = new GestureDetector(this);

            // Every view is looked up before the handlers below are attached, since those handlers
            // capture these fields.
            name = FindViewById<TextView>(Resource.Id.userName);
            capital = FindViewById<TextView>(Resource.Id.userCapital);
            netCapital = FindViewById<TextView>(Resource.Id.userNetCapital);
            betsAmount = FindViewById<TextView>(Resource.Id.userBetsAmount);
            followersAmount = FindViewById<TextView>(Resource.Id.userFollowersAmount);
            description = FindViewById<TextView>(Resource.Id.userDescriptionText);
            followButton = FindViewById<Button>(Resource.Id.followButton);
            accountInfoCardView = FindViewById<CardView>(Resource.Id.accountInfoCardView);
            accountStatsLL = FindViewById<LinearLayout>(Resource.Id.accountStatsLL);

            listView = (IPullToRefresharpView)FindViewById<ListView>(Resource.Id.userListView);
            ((ListView)listView).SetOnTouchListener(this);
            listView.RefreshActivated += ListView_RefreshActivated;
            ((ListView)listView).ItemClick += ListView_ItemClick;

            // Tapping the account card shows or hides the stats section.
            accountInfoCardView.Click += delegate {
                if(accountStatsLL.Visibility == ViewStates.Visible)
                {
                    accountStatsLL.Visibility = ViewStates.Gone;
                }
                else
                {
                    accountStatsLL.Visibility = ViewStates.Visible;
                }
            };

            // The network call runs on a new thread; the button label itself serves as the follow
            // state, "Follow" meaning not yet following.
            followButton.Click += delegate {
                try
                {
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        // Holding followLock across the whole request means a second tap waits,
                        // then reads the label the first tap left behind.
                        lock (followLock)
                        {
                            // Folllow
                            if (followButton.Text == "Follow")
                            {
                                // Optimistic update: the label flips and the count goes up by one
                                // before the server replies. For "12" the count becomes "13"; if
                                // the text does not parse, TryParse leaves 0 and the count shows
                                // "1".
                                RunOnUiThread(() => {
                                    followButton.Text = "Unfollow";
                                    int followersAmountIndex = 0;
                                    int.TryParse(followersAmount.Text, out followersAmountIndex);
                                    followersAmount.Text = (followersAmountIndex + 1).ToString();
                                });

                                // Both ids carry the "U" prefix, and the request is authenticated
                                // with the stored password.
                                string response = Database.Follow("U" + pref.GetString("uid", string.Empty), "U" + uid, pref.GetString("password", string.Empty));

                                JsonResponse jsonResponse = new JsonResponse(response);

                                if (jsonResponse.success)
                                {
                                    // Subscribing to the profile's topic ("F" plus the uid) is
                                    // attempted only when Play Services is usable on the device.
                                    if (IsPlayServicesAvailable())
                                    {
                                        GCMSubscribeUser("F" + uid);
                                    }
                                }
                                else
                                {
                                    Console.WriteLine(jsonResponse.errorMsg);

                                    // Rollback on failure: the label returns to "Follow" and the
                                    // count drops by one, so "13" goes back to "12".
                                    RunOnUiThread(() => {
                                        followButton.Text = "Follow";
                                        int followersAmountIndex = 0;
                                        int.TryParse(followersAmount.Text, out followersAmountIndex);
                                        followersAmount.Text = (followersAmountIndex - 1).ToString();
                                    });
                                }
                            }
                            // Unfollow
                            else if (followButton.Text == "Unfollow")
                            {
                                // Mirror of the follow branch: flip to "Follow" and subtract one
                                // straight away, undone below if the server refuses.
                                RunOnUiThread(() => {
                                    followButton.Text = "Follow";
                                    int followersAmountIndex = 0;
                                    int.TryParse(followersAmount.Text, out followersAmountIndex);
                                    followersAmount.Text = (followersAmountIndex - 1).ToString();
                                });

                                // Same id prefixes and stored password as the follow request.
                                string response = Database.UnFollow("U" + pref.GetString("uid", string.Empty), "U" + uid, pref.GetString("password", string.Empty));

                                JsonResponse jsonResponse = new JsonResponse(response);

                                if (jsonResponse.success)
                                {
                                    if (IsPlayServicesAvailable())
                                    {
                                        GCMUnSubscribeUser("F" + uid);
                                    }
                                }
                                else
                                {
                                    Console.WriteLine(jsonResponse.errorMsg);

                                    // Rollback on failure restores "Unfollow" and adds the
                                    // follower back, so "11" returns to "12".
                                    RunOnUiThread(() => {
                                        followButton.Text = "Unfollow";
                                        int followersAmountIndex = 0;
                                        int.TryParse(followersAmount.Text, out followersAmountIndex);
                                        followersAmount.Text = (followersAmountIndex + 1).ToString();
                                    });
                                }
                            }
                        }
                    })).Start();
                }
                catch (Exception ex)
                {
                }
            };

            // Payout runs first so that the profile figures and bet results fetched next already
            // include it. GetUserInfo's UI update is queued before UpdateListView's, so
            // joinedDividendScheme is set before the adapter is built.
            new System.Threading.Thread(new ThreadStart(delegate
            {
                // Payout user bets
                Database.PayoutBets(uid);

                GetUserInfo();

                GetFollowStatus();

                // Show bets data
                UpdateListView();
            })).Start();

            // OnResume always runs after OnCreate, so the first resume still sees false here.
            initialLoaded = false;
        }

        /// <summary>
        /// Repeats the initial load sequence on a worker thread each time the user pulls the list.
        /// </summary>
        private void ListView_RefreshActivated (object sender, EventArgs e)
        {
            // Do refresh here
            new System.Threading.Thread(new ThreadStart(delegate
            {
                Database.PayoutBets(uid);

                GetUserInfo();

                GetFollowStatus();

                UpdateListView();

                RunOnUiThread(() =>
                {
                    // Posted after UpdateListView has queued its own UI update, so the spinner
                    // stops after the rebuilt list is applied.
                    listView.OnRefreshCompleted();
                });
            })).Start();
        }

        private int ConvertDpToPixels(float dp)
        {
            int pixels = (int)(dp * Resources.DisplayMetrics.Density);
            return pixels;
        }

        /// <summary>
        /// Returns true only when Play Services reports Success; any other result, whether the user
        /// could resolve it or not, gives false.
        /// </summary>
        public bool IsPlayServicesAvailable()
        {
            // https://developers.google.com/android/reference/com/google/android/gms/common/GoogleApiAvailability.html#GOOGLE_PLAY_SERVICES_VERSION_CODE

            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                {
                }
                else
                {
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Looks up the profile and fills the header views. Parsing happens inside the UI-thread
        /// action, so a failed parse there leaves the fields it had not yet reached unchanged.
        /// </summary>
        public void GetUserInfo()
        {
            try
            {
                string response = Database.SelectUserByUid(uid);
                JsonResponse jsonResponse = new JsonResponse(response);

                string data = jsonResponse.data;

                // An empty string or an empty JSON array means no user was found, and the views
                // keep their current text.
                if (data != string.Empty && data != "[]")
                {
                    RunOnUiThread(() => {
                        try
                        {
                        // Only the first element of the returned array is used.
                        var tokenJson = JArray.Parse(data).First;

                        if (tokenJson["Name"].ToString() == string.Empty)
                        {
                            name.Text = "No name";
                        }
                        else
                        {
                            name.Text = tokenJson["Name"].ToString();
                        }
                        // Capital values are parsed as integers and grouped in en-US style, so
                        // 1234567 is shown as "$1,234,567"; a value that is not an integer throws
                        // and is swallowed below.
                        capital.Text = "$" + int.Parse(tokenJson["Capital"].ToString()).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));
                        netCapital.Text = "$" + int.Parse(tokenJson["NetCapital"].ToString()).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));
                        followersAmount.Text = tokenJson["FollowersAmount"].ToString();
                        betsAmount.Text = tokenJson["BetsAmount"].ToString();

                        // An empty description hides its view altogether instead of showing a
                        // blank line.
                        if (tokenJson["Description"].ToString() == string.Empty)
                        {
                            description.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            description.Text = tokenJson["Description"].ToString();
                        }

                        // This flag is read later when UpdateListView builds the adapter and when
                        // a row is tapped.
                        if (tokenJson["DividendScheme"].ToString() == "yes")
                        {
                            joinedDividendScheme = true;
                        }
                        else
                        {
                            joinedDividendScheme = false;
                        }
                        }
                        catch (Exception)
                        {

                        }
                    });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets the follow button from the signed-in user's follow table: hidden on the user's own
        /// profile, otherwise labelled by whether this profile is in that table.
        /// </summary>
        void GetFollowStatus ()
        {
            try
            {
                // If this is user's profile
                if (uid == pref.GetString("uid", string.Empty))
                {
                    RunOnUiThread(() => {
                        // Set follow button to gone
                        followButton.Visibility = ViewStates.Gone;
                    });
                }
                else
                {
                    // The signed-in user's id is sent bare here, while the table's entries hold
                    // ids with the "U" prefix.
                    string response = Database.SelectUserFollowTableFollowing(pref.GetString("uid", string.Empty));

                    JsonResponse jsonResponse = new JsonResponse(response);

                    string data = jsonResponse.data;

                    if (data != "[]" && data != string.Empty)
                    {
                        // Reset before the scan so a previous load's result does not carry over.
                        following = false;

                        var userFollowTableJArray = JArray.Parse(data);

                        foreach (var tokenJson in userFollowTableJArray)
                        {
                            // Compare UID
                            if (tokenJson["uId"].ToString() == "U" + uid)
                            {
                                following = true;
                            }
                        }
                        RunOnUiThread(() => {
                            // Render follow button text
                            if (!following)
                            {
                                followButton.Text = "Follow";
                            }
                            else
                            {
                                followButton.Text = "Unfollow";
                            }
                        });
                    }
                    else
                    {
                        // No rows means the signed-in user follows nobody, so the button offers to
                        // follow.
                        RunOnUiThread(() => { followButton.Text = "Follow"; });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lookup or parse failure is logged and the button keeps its current label.
                Console.WriteLine("UserProfileFragment ParseAndPrintUserFollowTable: " + ex.Message);
            }
        }

        /// <summary>
        /// Subscribes this device to a messaging topic. The stored registration token is required;
        /// without one nothing is sent. For topic "F42" the subscription path is "/topics/F42".
        /// </summary>
        public void GCMSubscribeUser(string topic)
        {
            try
            {
                string regId = pref.GetString("GCM Registration Token", string.Empty);

                if (regId != string.Empty)
                {
                    GcmPubSub pubSub = GcmPubSub.GetInstance(Application.Context);
                    pubSub.Subscribe(regId, "/topics/" + topic, null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Mirror of GCMSubscribeUser, removing the device from "/topics/" plus the topic, and
        /// again only when a registration token is stored.
        /// </summary>
        public void GCMUnSubscribeUser(string topic)
        {
            try
            {
                string regId = pref.GetString("GCM Registration Token", string.Empty);

                if (regId != string.Empty)
                {
                    GcmPubSub pubSub = GcmPubSub.GetInstance(Application.Context);
                    pubSub.Unsubscribe(regId, "/topics/" + topic);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fetches paid bet ids and the user's bets off the UI thread, then rebuilds the list on
        /// the UI thread. Only the network part sits inside updateLock.
        /// </summary>
        public void UpdateListView()
        {
            try
            {
                lock (updateLock)
                {
                    // Get Payment: paid
                    string paymentResponse = Database.SelectPaymentsPaid(pref.GetString("uid", string.Empty), "U" + uid);

                    JsonResponse paymentJsonResponse = new JsonResponse(paymentResponse);

                    string paymentData = paymentJsonResponse.data;

                    // Stays null when no payments are returned, which leaves the previously known
                    // paid ids in place rather than clearing them.
                    List<string> newPaidBetIds = null;

                    if (paymentData != string.Empty && paymentData != "[]")
                    {
                        newPaidBetIds = new List<string>();

                        JArray jsonArray = JArray.Parse(paymentData);

                        foreach (var tokenJson in jsonArray)
                        {
                            string data = tokenJson["BetId"].ToString();

                            newPaidBetIds.Add(data);
                        }
                    }

                    // The bets record is requested with the bare uid.
                    string response = Database.SelectUserBetsRecord(uid);

                    JsonResponse jsonResponse = new JsonResponse(response);

                    string betsData = jsonResponse.data;

                    // Both shared lists are changed only on the UI thread, so the adapter and
                    // ItemClick never read them while they are being refilled.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                        if (newPaidBetIds != null)
                        {
                            paidBetIds.Clear();
                            paidBetIds.AddRange(newPaidBetIds);
                        }

                        // An empty response leaves the existing bets and adapter as they were.
                        if (betsData != string.Empty && betsData != "[]")
                        {
                                bets.Clear();

                                JArray jsonArray = JArray.Parse(betsData);

                                foreach (var tokenJson in jsonArray)
                                {
                                    bets.Add(
                                        new Bet(
                                            tokenJson["Id"].ToString(),
                                            tokenJson["MatchId"].ToString(),
                                            tokenJson["League"].ToString(),
                                            tokenJson["Home"].ToString(),
                                            tokenJson["Away"].ToString(),
                                            tokenJson["BetType"].ToString(),
                                            tokenJson["BetCondition"].ToString(),
                                            tokenJson["Odds"].ToString(),
                                            tokenJson["BetSize"].ToString(),
                                            tokenJson["HalfResult"].ToString(),
                                            tokenJson["Result"].ToString(),
                                            tokenJson["CornersAmount"].ToString(),
                                            tokenJson["PnL"].ToString(),
                                            tokenJson["MatchDateTime"].ToString(),
                                            tokenJson["DateTime"].ToString(),
                                            tokenJson["uId"].ToString()
                                            )
                                        );
                                }

                                // A new adapter is built on each load so it captures the current
                                // joinedDividendScheme; it shares the bets and paidBetIds list
                                // instances and does not copy them.
                                betsAdapter = new BetListViewAdapter(this, bets, joinedDividendScheme, paidBetIds);
                                ((ListView)listView).Adapter = betsAdapter;
                                ((ListView)listView).RequestLayout();
                                ((BaseAdapter)((ListView)listView).Adapter).NotifyDataSetChanged();
                        }
                        }
                        catch (Exception)
                        {

                        }
                    });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Tapping a row picks one of three destinations, using the same rule as the adapter to
        /// decide whether the bet's details are visible.
        /// </summary>
        void ListView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                Bet bet = bets[e.Position];
                // Details are visible when the bet is settled, when the profile is not in the
                // dividend scheme, or when the signed-in user has paid for this bet.
                if (!string.IsNullOrEmpty(bet.result) || !joinedDividendScheme || paidBetIds.Contains(bet.betId))
                {
                    // Bet on a game
                    if (string.IsNullOrEmpty(bet.result))
                    {
                        // An unsettled but visible bet opens its match page.
                        Intent intent = new Intent(this, typeof(MatchActivity));
                        intent.PutExtra("matchId", bet.matchId);
                        intent.PutExtra("league", bet.league);
                        intent.PutExtra("homeTeam", bet.homeTeam);
                        intent.PutExtra("awayTeam", bet.awayTeam);
                        intent.PutExtra("matchDateTime", bet.matchDateTime);
                        StartActivity(intent);
                    }
                    // Directly go to discuss page to view their own bets
                    else
                    {
                        // Parse data to bet discuss activity
                        Intent betDiscussIntent = new Intent(this, typeof(DiscussActivity));
                        // A settled bet opens the discussion page for its match.
                        betDiscussIntent.PutExtra("matchId", bet.matchId);
                        betDiscussIntent.PutExtra("homeTeam", bet.homeTeam);
                        betDiscussIntent.PutExtra("awayTeam", bet.awayTeam);
                        StartActivity(betDiscussIntent);
                    }
                }
                else
                {
                    // A hidden bet opens a tip dialog carrying the bet's id, predictor, size,
                    // type, condition and odds.
                    BetTipFragment betTipFragment = new BetTipFragment();
                    betTipFragment.betId = bet.betId;
                    betTipFragment.predictorId = bet.uId;
                    betTipFragment.betSize = bet.betSize;
                    betTipFragment.betType = bet.betType;
                    betTipFragment.betCondition = bet.betCondition;
                    betTipFragment.odds = bet.odds;

                    // Show bet match detail fragment
                    var trans = FragmentManager.BeginTransaction();
                    betTipFragment.Show(trans, "Bet tip fragment");
                }
            }
            catch { }
        }

        // On touch implement
        public bool OnTouch(View v, MotionEvent e)
        {
            // Gestures are only observed; returning false passes the event on to the list.
            _gestureDetector.OnTouchEvent(e);
            return false;
        }

        // onTouch implementation -------------------
        public bool OnDown(MotionEvent e)
        {
            // Returning true from OnDown lets the detector go on reporting the rest of the
            // gesture.
            return true;
        }

        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            //e1 is the earlier touch event
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        public void OnLongPress(MotionEvent e)
        {
        }

        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            // If user is scroling, dun allow swipe
            return true;
        }

        public void OnShowPress(MotionEvent e)
        {
        }

        public bool OnSingleTapUp(MotionEvent e)
        {
            return true;
        }

        protected override void OnResume()
        {

            base.OnResume();

            // Upgraded users skip the branch below.
            if (pref.GetBoolean("Upgraded", false))
            {
            }
            else
            {   
                // Only resumes after the first, such as returning from a match or discussion page,
                // reach this check.
                if(initialLoaded == true)
                {
                    if (CrossStatics.interstitialAdsIndex % 2 == 0)
                    {
                    }
                    else
                    {
                    }
                }

            }

            // From here on every resume counts as a return to this screen.
            initialLoaded = true;
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Builds one row per bet, hiding the bet type, condition and odds of unsettled, unpaid bets
    /// when the dividend scheme is on.
    /// </summary>
    public class BetListViewAdapter : BaseAdapter<Bet>
    {
        private List<Bet> items;
        private Activity context;
        bool joinedDividendScheme;
        List<string> paidBetIds;

        /// <summary>
        /// The lists are stored by reference, so changes made by the activity show up after
        /// NotifyDataSetChanged.
        /// </summary>
        public BetListViewAdapter(Activity context, List<Bet> items, bool joinedDividendScheme, List<string> paidBetIds)
        {
            this.context = context;
            this.items = items;
            this.joinedDividendScheme = joinedDividendScheme;
            this.paidBetIds = paidBetIds;
        }

        /// <summary>
        /// The row position doubles as the item id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override Bet this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Fills a row from one Bet. Any exception is logged and the method returns null for that
        /// row.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                // If items trigger position out of bound
                if (position > items.Count - 1)
                {
                    return null;
                }

                // Get current row Json
                Bet bet = items[position];

                string finalHomeResult = string.Empty;
                string finalAwayResult = string.Empty;

                // A result such as "2:1" gives a home score of "2" and an away score of "1"; an
                // unsettled bet leaves both scores blank.
                if (!string.IsNullOrEmpty(bet.result))
                {
                    string[] team = bet.result.Split(':');
                    finalHomeResult = team[0];
                    finalAwayResult = team[1];

                }

                string finalBetType = string.Empty;

                // Bet types with no entry in the shared name map show an empty name.
                if (CrossStatics.betTypeToName.ContainsKey(bet.betType))
                {
                    finalBetType = CrossStatics.betTypeToName[bet.betType];
                }

                // A recycled row is reused and only inflated when none is supplied, so every field
                // below is always set in both branches to clear earlier data.
                View row = convertView;

                if (row == null)
                {
                    row = context.LayoutInflater.Inflate(Resource.Layout.MyBetsViewItemLayout, null);
                }

                row.FindViewById<TextView>(Resource.Id.BetsViewItemHomeTeam).Text = bet.homeTeam;
                row.FindViewById<TextView>(Resource.Id.BetsViewItemAwayTeam).Text = bet.awayTeam;
                
                if(bet.halfResult != string.Empty)
                {
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemHalfResult).Text = "HT: " + bet.halfResult;
                }
                else
                {
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemHalfResult).Text = string.Empty;
                }

                // A corners count of "0" shows nothing.
                if (bet.cornersAmount != "0")
                {
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemCornersAmount).Text = "corners: " + bet.cornersAmount;
                }
                else
                {
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemCornersAmount).Text = string.Empty;
                }
                row.FindViewById<TextView>(Resource.Id.BetsViewItemHomeScore).Text = finalHomeResult;
                row.FindViewById<TextView>(Resource.Id.BetsViewItemAwayScore).Text = finalAwayResult;

                // Same visibility rule as ItemClick: settled, not in the scheme, or already paid.
                if (!string.IsNullOrEmpty(bet.result) || !joinedDividendScheme || paidBetIds.Contains(bet.betId))
                {
                    if (bet.betCondition != string.Empty)
                    {
                        // Three conditions have spelled-out labels; any other condition is shown
                        // as is, so a condition "X" on odds "1.8" gives the name followed by "[X]
                        // @1.8".
                        if (bet.betCondition == "HO")
                        {
                            row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).Text = finalBetType + "[Home Others] @" + bet.odds;
                        }
                        else if (bet.betCondition == "DO")
                        {
                            row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).Text = finalBetType + "[Draw Others] @" + bet.odds;
                        }
                        else if (bet.betCondition == "AO")
                        {
                            row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).Text = finalBetType + "[Away Others] @" + bet.odds;
                        }
                        else
                        {
                            row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).Text = finalBetType + "[" + bet.betCondition + "] @" + bet.odds;
                        }
                    }
                    else
                    {
                        row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).Text = finalBetType + " @" + bet.odds;
                    }
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).SetTextColor(Color.LightGray);
                }
                else
                {
                    // Hidden bets show only a ticket label in yellow.
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).Text = "1 prediction ticket";
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemBType).SetTextColor(Color.Yellow);
                }
                // The bet size must be an integer string; 25000 is shown as "$25,000".
                row.FindViewById<TextView>(Resource.Id.BetsViewItemBSize).Text = "$" + int.Parse(bet.betSize).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));

                row.FindViewById<TextView>(Resource.Id.BetsViewItemLeague).Text = bet.league;

                // An unsettled bet has no profit or loss yet.
                if (string.IsNullOrEmpty(bet.result))
                {
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemPnL).Text = "not yet";
                    row.FindViewById<TextView>(Resource.Id.BetsViewItemPnL).SetTextColor(Color.AntiqueWhite);
                }
                else
                {
                    // A value with a decimal point is shown as stored, while a whole number is
                    // grouped, so "1500" is shown as "1,500".
                    if(bet.PnL.Contains("."))
                    {
                        row.FindViewById<TextView>(Resource.Id.BetsViewItemPnL).Text = bet.PnL;
                    }
                    else
                    {
                        row.FindViewById<TextView>(Resource.Id.BetsViewItemPnL).Text = (double.Parse(bet.PnL).ToString("N0", CultureInfo.CreateSpecificCulture("en-US")));
                    }

                    // Green when the returned amount is at least the stake: with a stake of 100, a
                    // PnL of 180 is green and 50 is red.
                    if (double.Parse(bet.PnL) >= double.Parse(bet.betSize))
                    {
                        row.FindViewById<TextView>(Resource.Id.BetsViewItemPnL).SetTextColor(Color.Green);
                    }
                    else
                    {
                        row.FindViewById<TextView>(Resource.Id.BetsViewItemPnL).SetTextColor(Color.Red);
                    }
                }

                // The stored date and time is parsed and shown as relative text by HowLongAgo.
                DateTime utc = DateTime.Parse(bet.dateTime);

                row.FindViewById<TextView>(Resource.Id.BetsViewItemTime).Text = CalculateDateTime.HowLongAgo (utc);

                return row;
            }
            catch(Exception ex)
            {
                Console.WriteLine("MyVotesListViewAdapter GetView: " + ex.Message);

                return null;
            }
        }
    }
}
