/*
 * Settings screen that ties each row of SettingsLayout to an action: toggling the notification
 * preference, reclaiming capital through a background server call, opening dialog fragments, store
 * or web pages, and buying items through Google Play in-app billing. OnCreate loads the shared
 * "User" preferences and their editor and wires every click handler. It opens the billing
 * connection last, since purchase callbacks write through that editor. A purchase starts in a Buy
 * method, comes back through OnActivityResult to the billing handler, and ends in the
 * OnProductPurchased handler, which records it in preferences.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Android.OS;
using Android.Gms.Gcm;
using Android.Gms.Gcm.Iid;
using ModernHttpClient;
using Newtonsoft.Json;
using System.Net.Http;
using Xamarin.InAppBilling;

namespace FootballBettingSimulatorEnAndroid {
    [Activity(Label = "Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/CustomTheme")]			
    public class SettingsActivity : Activity {
        /// <summary>
        /// Set in OnCreate and used by every handler below; they hold uid, password,
        /// ShowNotification, Upgraded and the DogeyCoins balance.
        /// </summary>
        ISharedPreferences pref;
        ISharedPreferencesEditor prefEditor;
        Switch pushSwitch;
        LinearLayout reclaimCapitalLL, changePasswordLL, ratingLL, likeFbPageLL, aboutLL, dividendSchemeLL, buyPredictionPassLL,
        upgradeLL, buyCoins10LL, loginLL;
        Xamarin.InAppBilling.InAppBillingServiceConnection serviceConnection;
        /// <summary>
        /// Overwritten by each Buy method, which then buys its first entry.
        /// </summary>
        IList<Xamarin.InAppBilling.Product> products;

        /// <summary>
        /// Creates the connection, subscribes to its events and then connects. The billing
        /// handler's error and purchase handlers are attached inside OnConnected, once the
        /// connection reports it is up. Any exception during setup is swallowed.
        /// </summary>
        public void ConnectInAppBillingServiceConnection() {
            try {
                serviceConnection = new Xamarin.InAppBilling.InAppBillingServiceConnection(this, andStatics.googlePlayPublicKey);
                serviceConnection.OnConnected += () => {
                    serviceConnection.BillingHandler.OnProductPurchasedError += (responseCode, sku) => {
                        Toast.MakeText(this, "Connection is not valid, please try again later", ToastLength.Short).Show();
                    };
                    serviceConnection.BillingHandler.BuyProductError += (responseCode, sku) => {
                        Toast.MakeText(this, "Connection is not valid, please try again later", ToastLength.Short).Show();
                    };
                    // Dispatches on the purchased product ID: "000001" sets the persistent
                    // Upgraded flag, and "000003" adds coins and consumes the purchase.
                    serviceConnection.BillingHandler.OnProductPurchased += (response, purchase, purchaseData, purchaseSignature) => {
                        if (purchase.ProductId == "000001") {
                            Toast.MakeText(this, "Upgraded successfully", ToastLength.Long).Show();
                            prefEditor.PutBoolean("Upgraded", true);
                            prefEditor.Apply();
                        } else if (purchase.ProductId == "000002") {
                        } else if (purchase.ProductId == "000003") {
                            // Adds 10 to the stored balance, e.g. 25 becomes 35. Apply updates the
                            // in-memory preferences at once, so the toast's GetInt already reads
                            // 35.
                            prefEditor.PutInt("DogeyCoins", pref.GetInt("DogeyCoins", 0) + 10);
                            prefEditor.Apply();
                            Toast.MakeText(this, "Success. Coins left: " + pref.GetInt("DogeyCoins", 0), ToastLength.Long).Show();
                            // Consuming lets the same coin product be bought again; if the first
                            // call returns false, one more attempt is made.
                            bool consumed = serviceConnection.BillingHandler.ConsumePurchase(purchase); // Consume
                            if (!consumed) {
                                serviceConnection.BillingHandler.ConsumePurchase(purchase);
                            }
                        }
                    };
                };
                serviceConnection.OnDisconnected += () => {

                };
                serviceConnection.OnInAppBillingError += (error, message) => {

                };
                serviceConnection.Connect();
            } catch (Exception e) {

            }
        }

        /// <summary>
        /// A null connection is skipped, so this can run even if connecting failed before
        /// assignment; exceptions from Disconnect are ignored.
        /// </summary>
        public void DisconnetInAppBillingServiceConnection() {
            try {
                if (serviceConnection != null) {
                    serviceConnection.Disconnect();
                }
            } catch (Exception e) {
            }
        }

        /// <summary>
        /// Requires a live connection with a billing handler, otherwise only a retry toast appears.
        /// The inventory query is awaited synchronously through Result, a null or empty list ends
        /// silently, and BuyProduct is posted to the UI thread.
        /// </summary>
        public void BuyUpgrade() {
            try {
                if (serviceConnection.Connected && serviceConnection.BillingHandler != null) {
                    products = serviceConnection.BillingHandler.QueryInventoryAsync(new List<string> {
                        "000001"
                    }, ItemType.Product).Result;
                    if (products == null || products.Count == 0) {
                        return;
                    }
                    RunOnUiThread(() => {
                        serviceConnection.BillingHandler.BuyProduct(products[0]);
                    });
                } else {
                    Toast.MakeText(this, "Connecting, please try again later", ToastLength.Short).Show();
                }
            } catch (Exception e) {

            }
        }

        /// <summary>
        /// Same flow as BuyUpgrade for product "000003", which the purchase handler turns into 10
        /// coins.
        /// </summary>
        public void BuyDogeyCoins10() {
            try {
				if (serviceConnection.Connected && serviceConnection.BillingHandler != null) {
					products = serviceConnection.BillingHandler.QueryInventoryAsync(new List<string> {
						"000003"
					}, ItemType.Product).Result;
					if (products == null || products.Count == 0) {
						return;
					}
                    RunOnUiThread(() => {
                        serviceConnection.BillingHandler.BuyProduct(products[0]);
                    });
				} else {
                    Toast.MakeText(this, "Connecting, please try again later", ToastLength.Short).Show();
				}
             } catch { }
        }

        protected override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);

                SetContentView (Resource.Layout.SettingsLayout);

           

            // Opened from the application context; the editor created from it is shared by all
            // handlers, and each write is followed by Apply.
            pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
            prefEditor = pref.Edit();

            pushSwitch = FindViewById<Switch>(Resource.Id.pushSwitch);
            reclaimCapitalLL = FindViewById<LinearLayout>(Resource.Id.reclaimCapitalLL);
            changePasswordLL = FindViewById<LinearLayout>(Resource.Id.changePasswordLL);
            ratingLL = FindViewById<LinearLayout>(Resource.Id.ratingLL);
            likeFbPageLL = FindViewById<LinearLayout>(Resource.Id.likeFbPageLL);
            aboutLL = FindViewById<LinearLayout>(Resource.Id.aboutLL);
			dividendSchemeLL = FindViewById<LinearLayout>(Resource.Id.dividendSchemeLL);
            buyPredictionPassLL = FindViewById<LinearLayout>(Resource.Id.buyPredictionPassLL);
			upgradeLL = FindViewById<LinearLayout>(Resource.Id.upgradeLL);
            buyCoins10LL = FindViewById<LinearLayout>(Resource.Id.buyCoins10LL);
            loginLL = FindViewById<LinearLayout>(Resource.Id.loginLL);

            // The switch starts from ShowNotification, which is false when the key is absent.
            if (pref.GetBoolean("ShowNotification", false)) {
                pushSwitch.Checked = true;
            } else {
                pushSwitch.Checked = false;
            }

            pushSwitch.CheckedChange += (sender, e) => {
                if (e.IsChecked) {
                    prefEditor.PutBoolean("ShowNotification", true);
                    prefEditor.Apply();
                } else {
                    prefEditor.PutBoolean("ShowNotification", false);
                    prefEditor.Apply();
                }
            };

            // The row stays disabled until the server answers, so repeated taps cannot start
            // parallel requests. The call runs on a new thread with the stored uid and password
            // (empty when missing). The toast and re-enabling go back to the UI thread.
            reclaimCapitalLL.Click += (sender, e) => {
                try {
                    reclaimCapitalLL.Enabled = false;
                    Thread thread = new Thread(() => {
                        var jr = new JsonResponse(Database.ReclaimCapital(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty)));
                        RunOnUiThread(() => {
                            if (jr.success) {
                                Toast.MakeText(this, "Bankruptcy reorganization completed, please check your account", ToastLength.Short).Show();
                            } else if (jr.errorMsg == "not broke") {
                                Toast.MakeText(this, "Bankruptcy requirement: cash less than $10", ToastLength.Short).Show();
                            } else if (jr.errorMsg == "reclaimed today") {
                                Toast.MakeText(this, "Bankruptcy is only allowed once a day", ToastLength.Short).Show();
                            }
                            reclaimCapitalLL.Enabled = true;
                        });
                    });
                    thread.Start();
                } catch {}
            };

            changePasswordLL.Click += (sender, e) => {
                EnterTextFragment purchaseDialog = new EnterTextFragment();
                purchaseDialog.purpose = "update password";
                var transaction = FragmentManager.BeginTransaction();
                purchaseDialog.Show(transaction, "Enter Text fragment");
            };

            // The market URI opens the installed store app; if StartActivity throws because
            // nothing handles it, the web store page for the same package opens instead.
            ratingLL.Click += (sender, e) => {
                try {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + PackageName)));
                } catch {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + PackageName)));
                }
            };

            // Tries the page's app URI first and falls back to opening it in a browser through the
            // Share plugin.
            likeFbPageLL.Click += (sender, e) => {
                try {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("fb://page/000000000000000")));
                } catch {
                    Plugin.Share.CrossShare.Current.OpenBrowser("https://www.facebook.com/examplefootballpage");
                }
            };

            aboutLL.Click += (sender, e) => {
                StartActivity(typeof(AboutActivity));
            };

			dividendSchemeLL.Click += (sender, e) => {
                StartActivity(typeof(DividendSchemeActivity));
			};

            buyPredictionPassLL.Click += (sender, e) => {
                var purchasePredictionPassFragment = new BuyPredictionPassFragment();
                var transaction = FragmentManager.BeginTransaction();
                purchasePredictionPassFragment.Show(transaction, "Buy prediction pass fragment");
            };

            upgradeLL.Click += (sender, e) => {
                try {
                    // The upgrade dialog is offered only while Upgraded, which a product "000001"
                    // purchase sets, is false.
                    if (!pref.GetBoolean("Upgraded", false)) {
                        var upgradePro = new UpgradeFragment();
                        var transaction = FragmentManager.BeginTransaction();
                        upgradePro.Show(transaction, "Upgrade fragment");
                    } else {
                        Toast.MakeText(this, "Already upgraded", ToastLength.Short).Show();
                    }
                } catch (Exception) {

                }
			};

            buyCoins10LL.Click += (sender, e) => {
                this.BuyDogeyCoins10();
            };

            loginLL.Click += (sender, e) => {
                var loginFragment = new LoginFragment();
                var transaction = FragmentManager.BeginTransaction();
                loginFragment.Show(transaction, "Login fragment");
            };

            // Connected last so that pref and prefEditor exist before any purchase callback can
            // use them.
            ConnectInAppBillingServiceConnection();
        }

        /// <summary>
        /// Purchase flows started by BuyProduct return here; forwarding the result is what lets the
        /// billing handler complete the purchase and raise its events.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data) {
            serviceConnection.BillingHandler.HandleActivityResult(requestCode, resultCode, data);
        }

        protected override void OnDestroy() {
            // Disconnects before base.OnDestroy so the billing connection does not outlive the
            // activity.
            DisconnetInAppBillingServiceConnection();
            base.OnDestroy();
        }
    }
}
