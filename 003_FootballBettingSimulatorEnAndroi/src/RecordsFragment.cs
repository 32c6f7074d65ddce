/*
 * Shows the signed-in user's account figures and bet history, and refreshes them from Database on
 * background threads before posting view changes through RunOnUiThread. Creating the view starts a
 * thread that runs PayoutBets, GetUserInfo, CheckPurchasedUpgrade and UpdateListView in that
 * order. Pull-to-refresh and three static update events from other fragments re-run parts of that
 * sequence. State is shared through the "User" preferences (uid, name, Upgraded, DividendScheme,
 * ShownDividendSchemeOnce) and through the bets list, which the adapter shows and the item-click
 * handler reads by position. Tapping a bet opens a match screen or a report dialog, chosen by
 * match time and the DividendScheme flag.
 */
using Android.App;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Android.Views;
using Android.OS;
using Android.Content;
using Android.Widget;
using System.Globalization;
using Android.Support.V4.Widget;
using Newtonsoft.Json.Linq;
using PullToRefresharp.Android.Views;
using Xamarin;
using ModernHttpClient;

using System.Net.Http;
using Android.Support.V7.Widget;
using Xamarin.InAppBilling;
using Android.Support.V4.App;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Acts as the list's touch listener and gesture listener, so list touches pass through a
	/// GestureDetector built with this instance.
	/// </summary>
	public class RecordsFragment : Android.Support.V4.App.Fragment, View.IOnTouchListener, GestureDetector.IOnGestureListener
	{
		/// <summary>
		/// Assigned in OnAttach, which runs before OnCreateView; every background method posts its
		/// view work through it.
		/// </summary>
		FragmentActivity activity;
		ISharedPreferences pref;
		ISharedPreferencesEditor prefEditor;
		List<Bet> bets;
		GestureDetector _gestureDetector;
		/// <summary>
		/// Serializes UpdateListView calls from overlapping threads; only the fetch and the post
		/// are locked, and the posted delegate may run after the lock is released.
		/// </summary>
		object updateLock;
		TextView uid, name, capital, netCapital, betsAmount, followersAmount, description;

		CardView accountInfoCardView;
		LinearLayout accountStatsLL;

		IPullToRefresharpView listView;
		BetListViewAdapter betsAdapter;

		/// <summary>
		/// Set to false in OnCreateView and to true in OnResume.
		/// </summary>
		bool initialLoaded;

		public RecordsFragment() { }

		int ConvertDpToPixels(float dp)
		{
			// Multiplies by screen density and truncates, e.g. 10dp at density 2.625 gives 26.25,
			// returned as 26.
			int pixel = (int)(dp * Resources.DisplayMetrics.Density);
			return pixel;
		}

		public void GetUserInfo()
		{
			try
			{
				// Runs synchronously on the calling background thread; an empty result or "[]"
				// leaves every view unchanged.
				JsonResponse result = new JsonResponse(Database.SelectUserByUid(pref.GetString("uid", string.Empty)));
				string json = result.data;

				if (json != string.Empty && json != "[]")
				{
					activity.RunOnUiThread(delegate ()
					{
						try
						{
						// Only the first row of the returned array is used.
						JToken jauser = JArray.Parse(json).First;
						uid.Text = jauser["Id"].ToString();

						if (jauser["Name"].ToString() == string.Empty)
						{
							// The name click handler compares against this same placeholder text
							// to decide whether to pass oldText, so the two strings must stay
							// identical.
							name.Text = "Your name";
						}
						else
						{
							name.Text = jauser["Name"].ToString();
							// The name is stored in preferences only when it is non-empty.
							prefEditor.PutString("name", jauser["Name"].ToString());
							prefEditor.Apply();
						}

						// Formats with en-US grouping, e.g. 1234567 becomes "$1,234,567"; a
						// non-integer or out-of-range value throws, the inner catch absorbs it,
						// and the fields after it stay unchanged.
						capital.Text = "$" + int.Parse(jauser["Capital"].ToString()).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));
						netCapital.Text = "$" + int.Parse(jauser["NetCapital"].ToString()).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));
						followersAmount.Text = jauser["FollowersAmount"].ToString();
						betsAmount.Text = jauser["BetsAmount"].ToString();

						if (jauser["Description"].ToString() == string.Empty)
						{
							description.Text = "Your description";
						}
						else
						{
							description.Text = jauser["Description"].ToString();
						}

						// Only sets Upgraded to true; CheckPurchasedUpgrade is the code here that
						// can also write false.
						if (jauser["UpgradeInfo"].ToString() == "yes")
						{
							prefEditor.PutBoolean("Upgraded", true);
							prefEditor.Apply();
						}

						if (jauser["DividendScheme"].ToString() == "yes")
						{
							prefEditor.PutBoolean("DividendScheme", true);
							prefEditor.Apply();
						}
						else
						{
							prefEditor.PutBoolean("DividendScheme", false);
							prefEditor.Apply();
						}

						// Launches the dividend screen once when NetCapital reaches 250000; the
						// persisted flag stops it from reopening on later loads.
						if(int.Parse(jauser["NetCapital"].ToString()) >= 250000 && !pref.GetBoolean("ShownDividendSchemeOnce", false))
						{
							activity.StartActivity(typeof(DividendSchemeActivity));
							prefEditor.PutBoolean("ShownDividendSchemeOnce", true);
							prefEditor.Apply();
						}
						}
						catch (Exception)
						{

						}
					});
				}
			}
			catch (Exception) { }
		}

		public DateTime FromUnixTime(long unixTime)
		{
			// Treats the input as milliseconds since the Unix epoch, e.g. 86400000 gives
			// 1970-01-02 00:00 UTC.
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(unixTime);
		}

		public void CheckPurchasedUpgrade()
		{
			try
			{
				InAppBillingServiceConnection serviceConnection = new InAppBillingServiceConnection(activity, andStatics.googlePlayPublicKey);
				// Connection is asynchronous, so the handler is attached before Connect; it reads
				// both in-app and subscription purchases, writes Upgraded either way, then
				// disconnects.
				serviceConnection.OnConnected += delegate ()
				{
					List<Purchase> purchasedInApp = serviceConnection.BillingHandler.GetPurchases("inapp").ToList();
					purchasedInApp.AddRange(serviceConnection.BillingHandler.GetPurchases("subs").ToList());

					bool upgraded = false;

					foreach (Purchase p in purchasedInApp)
					{
						// Product "000001" in PurchaseState 0 qualifies with no time limit.
						if (p.ProductId == "000001" && p.PurchaseState == 0)
						{
							upgraded = true;
							break;
						}
						else if (p.ProductId == "000002" && p.PurchaseState == 0)
						{
							// Product "000002" counts for one year from its purchase time,
							// compared against the current UTC time moved forward eight hours; a
							// purchase made eleven months ago still qualifies.
							DateTime purchaseTime = FromUnixTime(p.PurchaseTime).AddYears(1);

							if (purchaseTime > DateTime.UtcNow.AddHours(8))
							{
								upgraded = true;
								break;
							}
						}
					}

					if (upgraded)
					{
						prefEditor.PutBoolean("Upgraded", true);
						prefEditor.Apply();
					}
					else
					{
						prefEditor.PutBoolean("Upgraded", false);
						prefEditor.Apply();
					}

					serviceConnection.Disconnect();
				};

				serviceConnection.Connect();
			}
			catch (Exception) { }
		}

		public void UpdateListView()
		{
			try
			{
				lock (updateLock)
				{
					JsonResponse result = new JsonResponse(Database.SelectUserBetsRecord(pref.GetString("uid", string.Empty)));
					string json = result.data;

					activity.RunOnUiThread(delegate ()
					{
						try
						{
						// Cleared and refilled on the UI thread, so the list and the adapter built
						// from it change together.
						bets.Clear();

						if (json != string.Empty && json != "[]")
						{
							JArray jabets = JArray.Parse(json);

							foreach (JToken jabet in jabets)
							{
								bets.Add(new Bet(
									jabet["Id"].ToString(),
									jabet["MatchId"].ToString(),
									jabet["League"].ToString(),
									jabet["Home"].ToString(),
									jabet["Away"].ToString(),
									jabet["BetType"].ToString(),
									jabet["BetCondition"].ToString(),
									jabet["Odds"].ToString(),
									jabet["BetSize"].ToString(),
									jabet["HalfResult"].ToString(),
									jabet["Result"].ToString(),
									jabet["CornersAmount"].ToString(),
									jabet["PnL"].ToString(),
									jabet["MatchDateTime"].ToString(),
									jabet["DateTime"].ToString(),
									jabet["uId"].ToString()
									));
							}
						}

						// A new adapter is built on each refresh over the same bets list that
						// ListView_ItemClick indexes.
						betsAdapter = new BetListViewAdapter(activity, bets, false, new List<string>());
						((ListView)listView).Adapter = betsAdapter;
						((View)listView).RequestLayout();
						((BaseAdapter)((ListView)listView).Adapter).NotifyDataSetChanged();
						}
						catch (Exception)
						{

						}
					});
				}
			}
			catch (Exception) { }
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.records_fragment_layout, container, false);

			// Global Variables

			pref = Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
			prefEditor = pref.Edit();

			bets = new List<Bet>();
			updateLock = new object();
			_gestureDetector = new GestureDetector(this);

			// View Assignment

			uid = view.FindViewById<TextView>(Resource.Id.tvRecordsUid);
			name = view.FindViewById<TextView>(Resource.Id.tvRecordsName);
			capital = view.FindViewById<TextView>(Resource.Id.tvRecordsCapital);
			netCapital = view.FindViewById<TextView>(Resource.Id.tvRecordsNetCapital);
			betsAmount = view.FindViewById<TextView>(Resource.Id.tvRecordsBetsAmount);
			followersAmount = view.FindViewById<TextView>(Resource.Id.tvRecordsFollowersAmount);
			description = view.FindViewById<TextView>(Resource.Id.tvRecordsDescription);

			accountInfoCardView = view.FindViewById<CardView>(Resource.Id.cardRecordsAccountInfo);
			accountStatsLL = view.FindViewById<LinearLayout>(Resource.Id.llRecordsAccountStats);

			// The list view must implement IPullToRefresharpView, or this cast throws.
			listView = (IPullToRefresharpView)view.FindViewById<ListView>(Resource.Id.lvRecords);

			// Events

			((View)listView).SetOnTouchListener(this);

			// Tapping the account card toggles the stats section between shown and gone.
			accountInfoCardView.Click += (sender, e) =>
			{
				if(accountStatsLL.Visibility == ViewStates.Visible)
				{
					accountStatsLL.Visibility = ViewStates.Gone;
				}
				else
				{
					accountStatsLL.Visibility = ViewStates.Visible;
				}
			};

			listView.RefreshActivated += ListView_RefreshActivated;
			((AdapterView)listView).ItemClick += this.ListView_ItemClick;

			name.Click += (sender, e) =>
			{
				EnterTextFragment fragment = new EnterTextFragment();
				fragment.purpose = "update name";

				if (name.Text != "Your name")
				{
					// The current name is passed for editing only when it is not the placeholder.
					fragment.oldText = name.Text;
				}

				// This local shadows the field and holds a transaction from the platform
				// FragmentManager.
				var activity = ((Activity)(this.activity)).FragmentManager.BeginTransaction();
				fragment.Show(activity, "bet fragment");
			};

			description.Click += (sender, e) =>
			{
				EnterTextFragment fragment = new EnterTextFragment();
				fragment.purpose = "update description";

				if (description.Text != "Your description")
				{
					fragment.oldText = description.Text;
				}

				var activity = ((Activity)(this.activity)).FragmentManager.BeginTransaction();
				fragment.Show(activity, "bet fragment");
			};

			// Initializing

			new Thread(() =>
			{
				// PayoutBets runs before the reads, so user info and the bet list see whatever it
				// changed.
				Database.PayoutBets(pref.GetString("uid", string.Empty));

				GetUserInfo();
				CheckPurchasedUpgrade();
				UpdateListView();
			}).Start();

			initialLoaded = false;

			return view;
		}

		private void ListView_RefreshActivated(object sender, EventArgs e)
		{
			// Repeats the load without the purchase check; the completion call is posted after the
			// two loads post their own view updates, so the spinner stops after them.
			new Thread(() =>
			{
				Database.PayoutBets(pref.GetString("uid", string.Empty));

				GetUserInfo();
				UpdateListView();

				activity.RunOnUiThread(delegate ()
				{
					listView.OnRefreshCompleted();
				});
			}).Start();
		}

		private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			try
			{
				// Position indexes bets directly, which holds because the adapter is built from
				// this list in the same order.
				Bet bet = bets[e.Position];

				// Shifted now is UtcNow plus eight hours. If shifted now is 20:00, a match at
				// 19:00 takes this branch, a match at 12:00 the same day takes the second, and one
				// three days earlier takes the last.
				if (DateTime.Parse(bet.matchDateTime) > DateTime.UtcNow.AddHours(8).AddHours(-2))
				{
					// With DividendScheme on, recent or upcoming bets open the report dialog with
					// its button hidden instead of the match screen.
					if(pref.GetBoolean("DividendScheme", false))
					{
						var fragment = new ReportFragment();

						fragment.hideReportButton = true;
						fragment.matchId = bet.matchId;
						fragment.betId = bet.betId;
						fragment.homeTeam = bet.homeTeam;
						fragment.awayTeam = bet.awayTeam;

						var activity = ((Activity)(this.activity)).FragmentManager.BeginTransaction();
						fragment.Show(activity, "report fragment");
					}
					else
					{
						Intent intent = new Intent(activity, typeof(MatchActivity));

						intent.PutExtra("matchId", bet.matchId);

						intent.PutExtra("league", bet.league);
						intent.PutExtra("homeTeam", bet.homeTeam);
						intent.PutExtra("awayTeam", bet.awayTeam);
						intent.PutExtra("matchDateTime", bet.matchDateTime);

						StartActivity(intent);
					}
				}
				else if (DateTime.Parse(bet.matchDateTime) > DateTime.UtcNow.AddHours(8).AddDays(-2))
				{
					var fragment = new ReportFragment();

					fragment.hideReportButton = false;
					fragment.matchId = bet.matchId;
					fragment.betId = bet.betId;
					fragment.homeTeam = bet.homeTeam;
					fragment.awayTeam = bet.awayTeam;

					var activity = ((Activity)(this.activity)).FragmentManager.BeginTransaction();
					fragment.Show(activity, "report fragment");
				}
				else
				{
					var fragment = new ReportFragment();

					fragment.hideReportButton = true;
					fragment.matchId = bet.matchId;
					fragment.betId = bet.betId;
					fragment.homeTeam = bet.homeTeam;
					fragment.awayTeam = bet.awayTeam;

					var activity = ((Activity)(this.activity)).FragmentManager.BeginTransaction();
					fragment.Show(activity, "report fragment");
				}
			}
			catch { }
		}

		private void BetFragment_UpdateUserInfoEvent()
		{
			// BetFragment and LoginFragment events re-run the payout and both loads; the
			// EnterTextFragment event only reloads user info.
			new Thread(() =>
			{
				Database.PayoutBets(pref.GetString("uid", string.Empty));

				GetUserInfo();
				UpdateListView();
			}).Start();
		}

		private void EnterTextFragment_updateUserInfoEvent()
		{
			new Thread(() =>
			{
				GetUserInfo();
			}).Start();
		}

		private void LoginFragment_updateUserInfoEvent()
		{
			new Thread(() =>
			{
				Database.PayoutBets(pref.GetString("uid", string.Empty));

				GetUserInfo();
				UpdateListView();
			}).Start();
		}

		public bool OnTouch(View v, MotionEvent e)
		{
			_gestureDetector.OnTouchEvent(e);
			// Returning false lets the list keep handling the touch itself, so scrolling and item
			// clicks still work.
			return false;
		}

		public bool OnDown(MotionEvent e)
		{
			    // GestureDetector ignores the rest of a gesture when OnDown returns false.
			    return true;
		}
		
		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
            try
            {
   
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

		public void OnLongPress(MotionEvent e) {}

		public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			return true;
		}

		public void OnShowPress(MotionEvent e) {}

		public bool OnSingleTapUp(MotionEvent e) {return true; }

		public override void OnAttach(Context context)
		{
			base.OnAttach(context);
			// Throws InvalidCastException if the host is not a FragmentActivity.
			activity = (FragmentActivity)context;
		}

		public override void OnResume()
		{
			base.OnResume();

			initialLoaded = true;

			// These static events are subscribed in OnResume and removed in OnDestroyView.
			// Any earlier subscription is removed first so each handler is attached only once.
			BetFragment.updateUserInfoEvent -= BetFragment_UpdateUserInfoEvent;
			EnterTextFragment.updateUserInfoEvent -= EnterTextFragment_updateUserInfoEvent;
			LoginFragment.updateUserInfoEvent -= LoginFragment_updateUserInfoEvent;
			BetFragment.updateUserInfoEvent += BetFragment_UpdateUserInfoEvent;
			EnterTextFragment.updateUserInfoEvent += EnterTextFragment_updateUserInfoEvent;
			LoginFragment.updateUserInfoEvent += LoginFragment_updateUserInfoEvent;
		}

		public override void OnPause()
		{
			base.OnPause();
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();

			// Handlers stay attached through OnPause and fire until the view is destroyed;
			// removing them keeps the static events from holding this fragment.
			BetFragment.updateUserInfoEvent -= BetFragment_UpdateUserInfoEvent;
			EnterTextFragment.updateUserInfoEvent -= EnterTextFragment_updateUserInfoEvent;
			LoginFragment.updateUserInfoEvent -= LoginFragment_updateUserInfoEvent;
		}
	}
}
