using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PullToRefresharp.Android.Views;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// One match: the odds open for betting (tap one to bet), the biggest bets on it and all bets
	/// on it, newest first. Bets of pro predictors (dividend scheme members) on unsettled matches
	/// are sold as tips, so only their size is shown here, as in the bets list of a profile.
	/// </summary>
	[Activity(Label = "Match", Theme = "@style/CustomTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MatchActivity : Activity
	{
		enum Page { Odds, TopBets, UserBets }

		ISharedPreferences pref;
		object updateLock;

		string matchId, league, homeTeam, awayTeam, matchDateTime;

		Page page;
		List<Odds> odds;
		List<MatchBet> topBets, userBets;

		TextView leagueText, homeTeamText, awayTeamText, timeText, status;
		Button oddsButton, topBetsButton, userBetsButton, discussButton;
		IPullToRefresharpView listView;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.MatchLayout);

			pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
			updateLock = new object();

			matchId = Intent.GetStringExtra("matchId");
			league = Intent.GetStringExtra("league");
			homeTeam = Intent.GetStringExtra("homeTeam");
			awayTeam = Intent.GetStringExtra("awayTeam");
			matchDateTime = Intent.GetStringExtra("matchDateTime");

			page = Page.Odds;
			odds = new List<Odds>();
			topBets = new List<MatchBet>();
			userBets = new List<MatchBet>();

			leagueText = FindViewById<TextView>(Resource.Id.matchLeague);
			homeTeamText = FindViewById<TextView>(Resource.Id.matchHomeTeam);
			awayTeamText = FindViewById<TextView>(Resource.Id.matchAwayTeam);
			timeText = FindViewById<TextView>(Resource.Id.matchTime);
			status = FindViewById<TextView>(Resource.Id.matchStatus);
			oddsButton = FindViewById<Button>(Resource.Id.oddsButton);
			topBetsButton = FindViewById<Button>(Resource.Id.topBetsButton);
			userBetsButton = FindViewById<Button>(Resource.Id.userBetsButton);
			discussButton = FindViewById<Button>(Resource.Id.discussButton);
			listView = (IPullToRefresharpView)FindViewById<ListView>(Resource.Id.matchListView);

			leagueText.Text = league;
			homeTeamText.Text = homeTeam;
			awayTeamText.Text = awayTeam;

			try
			{
				// Server time is UTC+8: shifted back to UTC, then shown in the device's time zone.
				timeText.Text = DateTime.Parse(matchDateTime).AddHours(-8).ToLocalTime().ToString("dd/MM/yyyy HH:mm");
			}
			catch (Exception)
			{
				timeText.Text = string.Empty;
			}

			oddsButton.Click += delegate { ShowPage(Page.Odds); };
			topBetsButton.Click += delegate { ShowPage(Page.TopBets); };
			userBetsButton.Click += delegate { ShowPage(Page.UserBets); };

			discussButton.Click += delegate
			{
				Intent intent = new Intent(this, typeof(DiscussActivity));
				intent.PutExtra("matchId", matchId);
				intent.PutExtra("homeTeam", homeTeam);
				intent.PutExtra("awayTeam", awayTeam);
				StartActivity(intent);
			};

			listView.RefreshActivated += ListView_RefreshActivated;
			((ListView)listView).ItemClick += ListView_ItemClick;

			// A bet placed, or odds found changed, in the bet dialog reloads the match.
			BetFragment.updateMatchEvent += BetFragment_updateMatchEvent;

			new Thread(() =>
			{
				Update();
			}).Start();
		}

		/// <summary>
		/// Reloads the odds and both bets lists, then shows the current page. Runs off the UI
		/// thread; the lock keeps one reload at a time.
		/// </summary>
		void Update()
		{
			try
			{
				lock (updateLock)
				{
					List<Odds> loadedOdds = LoadOdds();
					List<MatchBet> loadedTopBets = LoadBets(Database.SelectBetsMatchTopBetSize(matchId));
					List<MatchBet> loadedUserBets = LoadBets(Database.SelectUserBetsMatch(matchId));

					List<MatchBet> all = new List<MatchBet>(loadedTopBets);
					all.AddRange(loadedUserBets);
					LockTips(all);

					RunOnUiThread(() =>
					{
						odds = loadedOdds;
						topBets = loadedTopBets;
						userBets = loadedUserBets;
						ShowPage(page);
					});
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("MatchActivity Update: " + e.Message);
			}
		}

		/// <summary>
		/// The odds of this match if it is still open for betting, else an empty list.
		/// </summary>
		List<Odds> LoadOdds()
		{
			string json = new JsonResponse(Database.SelectMatchesBetting()).data;

			if (json != string.Empty && json != "[]")
			{
				foreach (JToken jamatch in JArray.Parse(json))
				{
					if (jamatch["Id"].ToString() == matchId)
					{
						return new Match(jamatch).odds;
					}
				}
			}

			return new List<Odds>();
		}

		static List<MatchBet> LoadBets(string response)
		{
			List<MatchBet> bets = new List<MatchBet>();
			string json = new JsonResponse(response).data;

			if (json != string.Empty && json != "[]")
			{
				foreach (JToken jabet in JArray.Parse(json))
				{
					Bet bet = new Bet(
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
						jabet["uId"].ToString());

					string name = jabet["Name"] != null ? jabet["Name"].ToString() : string.Empty;

					bets.Add(new MatchBet(bet, name));
				}
			}

			return bets;
		}

		/// <summary>
		/// Locks the unsettled bets of pro predictors other than the signed-in user. When the
		/// predictors cannot be looked up, every other user's unsettled bet stays locked.
		/// </summary>
		void LockTips(List<MatchBet> bets)
		{
			string ownUid = "U" + pref.GetString("uid", string.Empty);

			List<string> uids = new List<string>();
			foreach (MatchBet matchBet in bets)
			{
				if (!uids.Contains(matchBet.bet.uId))
				{
					uids.Add(matchBet.bet.uId);
				}
			}

			HashSet<string> proPredictors = null;

			if (uids.Count > 0)
			{
				try
				{
					JsonResponse jr = new JsonResponse(Database.SelectUsersByUidArray(JsonConvert.SerializeObject(uids)));

					if (jr.success)
					{
						proPredictors = new HashSet<string>();

						if (jr.data != string.Empty && jr.data != "[]")
						{
							foreach (JToken jauser in JArray.Parse(jr.data))
							{
								if (jauser["DividendScheme"].ToString() == "yes")
								{
									proPredictors.Add("U" + jauser["Id"].ToString());
								}
							}
						}
					}
				}
				catch (Exception)
				{
					proPredictors = null;
				}
			}

			foreach (MatchBet matchBet in bets)
			{
				matchBet.locked = string.IsNullOrEmpty(matchBet.bet.result)
					&& matchBet.bet.uId != ownUid
					&& (proPredictors == null || proPredictors.Contains(matchBet.bet.uId));
			}
		}

		/// <summary>
		/// Shows one of the three lists. Runs on the UI thread.
		/// </summary>
		void ShowPage(Page newPage)
		{
			page = newPage;

			oddsButton.Enabled = page != Page.Odds;
			topBetsButton.Enabled = page != Page.TopBets;
			userBetsButton.Enabled = page != Page.UserBets;

			if (page == Page.Odds)
			{
				((ListView)listView).Adapter = new OddsListViewAdapter(this, odds);
				status.Text = odds.Count == 0 ? "Betting is closed for this match" : "Tap the odds to bet";
			}
			else
			{
				List<MatchBet> bets = page == Page.TopBets ? topBets : userBets;
				((ListView)listView).Adapter = new MatchBetListViewAdapter(this, bets);
				status.Text = bets.Count == 0 ? "No bets yet" : string.Empty;
			}

			((ListView)listView).RequestLayout();
		}

		void ListView_RefreshActivated(object sender, EventArgs e)
		{
			new Thread(() =>
			{
				Update();

				RunOnUiThread(() =>
				{
					listView.OnRefreshCompleted();
				});
			}).Start();
		}

		void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			try
			{
				if (page == Page.Odds)
				{
					Odds offer = odds[e.Position];

					BetFragment betFragment = new BetFragment();
					betFragment.matchId = matchId;
					betFragment.homeTeam = homeTeam;
					betFragment.awayTeam = awayTeam;
					betFragment.betType = offer.betType;
					betFragment.betCondition = offer.betCondition;
					betFragment.odds = offer.odds;

					var transaction = FragmentManager.BeginTransaction();
					betFragment.Show(transaction, "bet fragment");
				}
				else
				{
					MatchBet matchBet = (page == Page.TopBets ? topBets : userBets)[e.Position];

					// Profiles take the plain id, without the "U" of the bet's uId.
					string uid = matchBet.bet.uId.StartsWith("U") ? matchBet.bet.uId.Substring(1) : matchBet.bet.uId;

					Intent intent = new Intent(this, typeof(UserProfileActivity));
					intent.PutExtra("uid", uid);
					StartActivity(intent);
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Raised on the bet dialog's worker thread or on dismissal; the reload runs on its own
		/// thread.
		/// </summary>
		void BetFragment_updateMatchEvent()
		{
			new Thread(() =>
			{
				Update();
			}).Start();
		}

		/// <summary>
		/// "Name[condition] @odds", or "Name @odds" without a condition, as the bet dialog titles
		/// a bet; the "others" scores are spelled out.
		/// </summary>
		public static string BetLabel(string betType, string betCondition, string odds)
		{
			string name = CrossStatics.betTypeToName.ContainsKey(betType) ? CrossStatics.betTypeToName[betType] : betType;

			if (betCondition == "HO")
			{
				betCondition = "Home Others";
			}
			else if (betCondition == "DO")
			{
				betCondition = "Draw Others";
			}
			else if (betCondition == "AO")
			{
				betCondition = "Away Others";
			}

			if (betCondition != string.Empty)
			{
				return name + "[" + betCondition + "] @" + odds;
			}
			return name + " @" + odds;
		}

		protected override void OnDestroy()
		{
			BetFragment.updateMatchEvent -= BetFragment_updateMatchEvent;
			base.OnDestroy();
		}
	}

	/// <summary>
	/// A bet on the match, with the bettor's name and whether it is a locked tip.
	/// </summary>
	public class MatchBet
	{
		public MatchBet(Bet bet, string name)
		{
			this.bet = bet;
			this.name = name;
		}

		public Bet bet { get; set; }
		public string name { get; set; }
		public bool locked { get; set; }
	}

	public class OddsListViewAdapter : BaseAdapter<Odds>
	{
		List<Odds> items;
		Activity context;

		public OddsListViewAdapter(Activity context, List<Odds> items)
		{
			this.context = context;
			this.items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override Odds this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			try
			{
				if (position > items.Count - 1)
				{
					return null;
				}

				Odds item = items[position];
				View view = convertView;

				if (view == null)
				{
					view = context.LayoutInflater.Inflate(Resource.Layout.odds_listview_item, null);
				}

				view.FindViewById<TextView>(Resource.Id.oddsItemName).Text = MatchActivity.BetLabel(item.betType, item.betCondition, item.odds);

				return view;
			}
			catch (Exception e)
			{
				Console.WriteLine("OddsListViewAdapter GetView: " + e.Message);
				return null;
			}
		}
	}

	/// <summary>
	/// One row per bet: bettor, bet (or "1 prediction ticket" when locked), size and when it was
	/// placed.
	/// </summary>
	public class MatchBetListViewAdapter : BaseAdapter<MatchBet>
	{
		List<MatchBet> items;
		Activity context;

		public MatchBetListViewAdapter(Activity context, List<MatchBet> items)
		{
			this.context = context;
			this.items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override MatchBet this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			try
			{
				if (position > items.Count - 1)
				{
					return null;
				}

				MatchBet item = items[position];
				View view = convertView;

				if (view == null)
				{
					view = context.LayoutInflater.Inflate(Resource.Layout.match_bet_listview_item, null);
				}

				view.FindViewById<TextView>(Resource.Id.matchBetItemName).Text = item.name != string.Empty ? item.name : "No name";

				if (item.locked)
				{
					view.FindViewById<TextView>(Resource.Id.matchBetItemBet).Text = "1 prediction ticket";
				}
				else
				{
					view.FindViewById<TextView>(Resource.Id.matchBetItemBet).Text = MatchActivity.BetLabel(item.bet.betType, item.bet.betCondition, item.bet.odds);
				}

				view.FindViewById<TextView>(Resource.Id.matchBetItemSize).Text = "$" + int.Parse(item.bet.betSize).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));
				view.FindViewById<TextView>(Resource.Id.matchBetItemTime).Text = CalculateDateTime.HowLongAgo(DateTime.Parse(item.bet.dateTime));

				return view;
			}
			catch (Exception e)
			{
				Console.WriteLine("MatchBetListViewAdapter GetView: " + e.Message);
				return null;
			}
		}
	}
}
