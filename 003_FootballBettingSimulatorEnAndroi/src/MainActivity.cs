/*
 * Sets up the app's main tabbed screen, makes sure the device has a registered account saved in
 * shared preferences, and decides whether to show a banner ad from a purchase check. OnCreate
 * drives everything. It opens the "User" preferences and starts one worker thread that registers
 * an account when "loggedIn" is false. A second worker thread queries billing and then, back on
 * the UI thread, shows the banner only if "Upgraded" is still false. The preference object and its
 * single editor are shared by the UI thread, both worker threads and the billing callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Java.Lang;
using Android.Support.V4.App;
using Android.Util;
using Android.Support.V4.View;
using Android.Graphics.Drawables;
using Android.Gms.Common.Apis;
using Android.Net;
using Android.Gms.Gcm;
using Android.Gms.Common;
using Javax.Security.Auth;
using Android.Preferences;
using Org.Json;
using Java.Security;
using Android.Support.V4.Widget;
using Newtonsoft.Json;
using System.Net.Http;
using ModernHttpClient;
using Android.Accounts;
using Java.Net;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Animation;
using Xamarin.InAppBilling;
using Talvivik.Analytics;

namespace FootballBettingSimulatorEnAndroid
{
    [Activity(Label = "Predictio", MainLauncher = true, Icon = "@drawable/football_icon", Theme = "@style/CustomTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : FragmentActivity
    {
        /// <summary>
        /// Both are assigned in OnCreate, so any method that uses them must run after OnCreate. The
        /// one editor is reused for every write in this class.
        /// </summary>
        Android.Content.ISharedPreferences pref;
        Android.Content.ISharedPreferencesEditor prefEditor;
        public Android.Support.V4.App.Fragment rankingsFragment;
        public Android.Support.V4.App.Fragment bettingFragment;
        public Android.Support.V4.App.Fragment recordsFragment;
        LinearLayout bannerContainer;
        Talvivik.Ads.TalvivikAdBanner adBanner;

        /// <summary>
        /// Multiplies by the screen density and truncates toward zero, so 10 dp at density 2.5
        /// gives 25 px, and 3.3 dp at density 1.5 gives 4.95, stored as 4.
        /// </summary>
        int ConvertDpToPixels(float dp)
        {
            int pixels = (int)(dp * Resources.DisplayMetrics.Density);
            return pixels;
        }

        /// <summary>
        /// Blocks until a registration call succeeds. It sends a fresh 10-character random password
        /// and takes the returned data as the uid. It returns true whenever it returns at all.
        /// </summary>
        public bool CreateAccount()
        {
            while (true)
            try
            {
                string newpassword = CrossStatics.RandomString(10);
                // If Register or the response parsing throws, nothing is written to preferences
                // for that attempt.
                JsonResponse newregistration = new JsonResponse(Database.Register(newpassword));

                string uid = newregistration.data;

                // "loggedIn" is committed in the same Apply as uid and password, so it is never
                // stored as true without credentials. New accounts also start not upgraded and
                // with notifications on.
                prefEditor.PutBoolean("loggedIn", true);
                prefEditor.PutString("uid", uid);
                prefEditor.PutString("password", newpassword);
                prefEditor.PutBoolean("Upgraded", false);
                prefEditor.PutBoolean("ShowNotification", true);

                prefEditor.Apply();

                return true;
            }
            catch (System.Exception)
            {
                // Any failure retries with a fresh password on the next pass of the loop, with no
                // delay and no limit, so it only returns once registration succeeds.
                continue;
            }
        }

        /// <summary>
        /// Only a Success code gives true. Every other code gives false, whether or not the user
        /// could resolve it.
        /// </summary>
        public bool IsPlayServicesAvailable()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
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
        /// The argument is read as milliseconds, not seconds, so 1000 yields one second past the
        /// epoch, and the result has Utc kind.
        /// </summary>
        public DateTime FromUnixTime(long unixTime)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(unixTime);
        }

        /// <summary>
        /// Reads both product and subscription purchases and sets "Upgraded" true only when a
        /// purchased entry has the fixed product id; otherwise it is set to false. The preference
        /// is written inside OnConnected, so callers that read it right after this method returns
        /// can still see the earlier value.
        /// </summary>
        public void CheckPurchasedUpgrade()
        {
            try
            {
                // An exception from creating or connecting the service is swallowed, which leaves
                // "Upgraded" unchanged.
                var serviceConnection = new InAppBillingServiceConnection(this, andStatics.googlePlayPublicKey);
                serviceConnection.OnConnected += () =>
                {
                    var purchases = serviceConnection.BillingHandler.GetPurchases(ItemType.Product).ToList();
                    purchases.AddRange(serviceConnection.BillingHandler.GetPurchases(ItemType.Subscription).ToList());

                    bool hasPurchased = false;
                    foreach (Purchase p in purchases)
                    {
                        // Entries with the right id in any state other than Purchased are ignored,
                        // and the loop stops at the first match.
                        if (p.ProductId == "000001" && p.PurchaseState == PurchaseState.Purchased)
                        {
                            hasPurchased = true;
                            break;
                        }
                    }

                    if (hasPurchased)
                    {
                        prefEditor.PutBoolean("Upgraded", true);
                        prefEditor.Apply();
                    }
                    else
                    {
                        prefEditor.PutBoolean("Upgraded", false);
                        prefEditor.Apply();
                    }

                    // Each connection is used for a single query and released once the flag is
                    // stored.
                    serviceConnection.Disconnect();
                };

                serviceConnection.Connect();

            }
            catch (System.Exception)
            {
                
            }
        }

        /// <summary>
        /// Any earlier banner is destroyed and its views cleared first, so repeated calls do not
        /// stack ads in the container.
        /// </summary>
        private void ShowBannerAd(){
            if (adBanner != null)
            {
                adBanner.Destroy();
                bannerContainer.RemoveAllViews();
            }

            adBanner = new Talvivik.Ads.TalvivikAdBanner(this, bannerContainer, "And Predictio Bottom banner ads");
            // The handlers are attached before FetchAd, so the ad is displayed only once a fetch
            // completes.
            adBanner.Fetched += (_, e) =>
            {
                adBanner.DisplayAd();
            };
            adBanner.Rendered += (_, e) =>
            {
            };
            adBanner.ShowFullscreen += (_, e) =>
            {
            };
            adBanner.Clicked += (_, e) =>
            {
            };
            adBanner.CloseFullscreen += (_, e) =>
            {
            };
            adBanner.AppExit += (_, e) =>
            {
            };
            adBanner.VideoCompleted += (_, e) =>
            {
            };
            adBanner.Error += (_, e) =>
            {
            };
            adBanner.FetchAd();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView (Resource.Layout.main);

            Xamarin.Insights.Initialize ("YOUR_INSIGHTS_API_KEY", this, false);
            Talvivik.Analytics.TalvivikAgent.Init(this, "YOUR_TALVIVIK_API_KEY");
            Xamarin.Facebook.FacebookSdk.SdkInitialize(this.ApplicationContext);

            // Opened from the application context; the editor taken here serves the whole
            // activity.
            pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
            prefEditor = pref.Edit();

            ViewPager pager = FindViewById<ViewPager> (Resource.Id.pager);

            GenericFragmentPagerAdaptor adapter = new GenericFragmentPagerAdaptor(SupportFragmentManager);

            bannerContainer = FindViewById<LinearLayout>(Resource.Id.bannerContainer);

            // Explicitly test for no network connection
            ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(ConnectivityService);
            NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
            // A missing active network only produces a toast; setup still continues, and account
            // creation keeps retrying in the background.
            bool isOnline = (activeConnection != null) && activeConnection.IsConnected;

            // Test if we have no network connection
            if (!isOnline)
            {
                Toast.MakeText(this, "No active internet connection", ToastLength.Long).Show();
            }

            if (!pref.GetBoolean("loggedIn", false))
            {
                // Until registration finishes, only one neighbouring page is kept alive. With
                // three pages, a limit of 2 keeps all of them alive from any position.
                pager.OffscreenPageLimit = 1;

                // CreateAccount can loop indefinitely, so it runs off the UI thread. The toast and
                // the page-limit change are posted back with RunOnUiThread because they touch
                // views.
                new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        CreateAccount();

                        this.RunOnUiThread(()=>{
                            Toast.MakeText(this, "Account opened successfully. Good luck.", ToastLength.Long).Show();

                            pager.OffscreenPageLimit = 2;
                        });
                    })).Start();
            }
            else
            {
                pager.OffscreenPageLimit = 2;
            }

            // The purchase check runs whether or not the user is logged in, and the ad decision is
            // made on the UI thread afterwards.
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    CheckPurchasedUpgrade();

                    this.RunOnUiThread(()=>{
                        if (!pref.GetBoolean("Upgraded", false))
                        {
                            ShowBannerAd();
                        }
                    });
                })).Start();

            // Seeds the key with a fixed value when it is missing or empty, so later readers find
            // a non-empty string.
            if (pref.GetString("AnalysisMatchIds", string.Empty) == string.Empty)
            {
                prefEditor.PutString("AnalysisMatchIds", "000000");
                prefEditor.Apply();
            }

            // The flag is stored in the same Apply as the coins, so the 3 coins are added to the
            // existing balance only once for this preferences store.
            if (!pref.GetBoolean("3CoinsGiveaway", false))
            {
                prefEditor.PutBoolean("3CoinsGiveaway", true);
                prefEditor.PutInt("DogeyCoins", pref.GetInt("DogeyCoins", 0) + 3);
                prefEditor.Apply();

                Toast.MakeText(this, "3 coins giveaway, go use it to check the match analysis now!", ToastLength.Long).Show();
            }

            //check if we have google play services
            if (!IsPlayServicesAvailable())
            {
                Toast.MakeText(this, "Without Google Play,there is no push notifications.", ToastLength.Long).Show();
            }
            else
            {
                // Create a new Intent to start the IntentService
                Intent intent = new Intent(this, typeof(RegistrationIntentService));

                // The registration service is started only when Play services reports Success.
                this.StartService(intent);
            }

            // Fragments are added in the same order as the tabs below: betting, leaderboard, then
            // account.
            bettingFragment = new BettingFragment();
            rankingsFragment = new RankingsFragment();
            recordsFragment = new RecordsFragment();

            adapter.AddFragment(bettingFragment);
            adapter.AddFragment(rankingsFragment);
            adapter.AddFragment(recordsFragment);

            pager.Adapter = adapter;

            pager.SetOnPageChangeListener(new ViewPageListenerForActionBar(this.ActionBar));

            this.ActionBar.AddTab(pager.GetViewPageTab(this, this.ActionBar, "Live bet"));
            this.ActionBar.AddTab(pager.GetViewPageTab(this, this.ActionBar, "Leaderboard"));
            this.ActionBar.AddTab(pager.GetViewPageTab(this, this.ActionBar, "Account"));

            this.ActionBar.NavigationMode = Android.App.ActionBarNavigationMode.Tabs;
            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayShowTitleEnabled(true);

            // On a first launch the bundle is null and the default tab stays selected; otherwise
            // the index saved under "tab" is restored.
            if (savedInstanceState != null)
            {
                this.ActionBar.SelectTab(this.ActionBar.GetTabAt(savedInstanceState.GetInt("tab")));
            }
        }

        protected override void OnResume()
        {
            System.Console.WriteLine ("main on resume");

            // Upgraded users get the banner area removed from the layout; otherwise the container
            // is left as it is.
            if (!pref.GetBoolean("Upgraded", false))
            {
            }
            else
            {
                bannerContainer.Visibility = ViewStates.Gone;
            }
                 
            base.OnResume();

            // Paired with DeactivateApp in OnPause, so each resume and pause is reported.
            Xamarin.Facebook.AppEvents.AppEventsLogger.ActivateApp (this.Application);
        }

        protected override void OnPause()
        {
            base.OnPause();

            Xamarin.Facebook.AppEvents.AppEventsLogger.DeactivateApp (this.Application);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Saved under the same "tab" key that OnCreate reads back.
            outState.PutInt("tab", this.ActionBar.SelectedNavigationIndex);
            base.OnSaveInstanceState(outState);
        }

        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.MainMenu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The settings item opens SettingsActivity. The base handler is still called
                // afterwards for every item, and its result is returned.
                case Resource.Id.action_settings:
                    {
                        Intent intent = new Intent(this, typeof(SettingsActivity));
                        this.StartActivity(intent);
                    }
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Invalidates the options menu whenever the drawer opens or closes, so the system rebuilds
        /// it through OnCreateOptionsMenu.
        /// </summary>
        internal class MyActionBarDrawerToggle : Android.Support.V7.App.ActionBarDrawerToggle
        {
            Activity owner;

            public MyActionBarDrawerToggle(Activity activity, 
                DrawerLayout layout, int openRes, int closeRes) : base(activity, layout, openRes, closeRes)
            {
                owner = activity;
            }

            public override void OnDrawerClosed(View drawerView)
            {
                owner.InvalidateOptionsMenu();
            }

            public override void OnDrawerOpened(View drawerView)
            {
                owner.InvalidateOptionsMenu();
            }
        }
    }
}
