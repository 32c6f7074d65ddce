using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;

using Newtonsoft.Json.Linq;
using PullToRefresharp.Android.Views;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// The "Live bet" tab: the matches open for betting, one league at a time, chosen with the
	/// league spinner. Tapping a match opens it for betting.
	/// </summary>
	public class BettingFragment : Android.Support.V4.App.Fragment
	{
		const string AllLeagues = "All leagues";

		FragmentActivity activity;
		object updateLock;

		// All open matches, and those of the selected league, which the list shows.
		List<Match> matches;
		List<Match> shownMatches;
		List<string> leagues;
		string selectedLeague;

		Spinner leagueSpinner;
		TextView status;
		IPullToRefresharpView listView;

		public BettingFragment() { }

		/// <summary>
		/// The open matches, from the live query. When that gives no answer, the matches file is
		/// read instead, keeping only the matches that have not started yet (server time is UTC+8).
		/// </summary>
		List<Match> LoadMatches()
		{
			List<Match> loaded = new List<Match>();

			try
			{
				string json = new JsonResponse(Database.SelectMatchesBetting()).data;
				bool live = json != string.Empty;

				if (!live)
				{
					json = Database.GetMatchesJson();
				}

				if (json != string.Empty && json != "[]")
				{
					foreach (JToken jamatch in JArray.Parse(json))
					{
						Match match = new Match(jamatch);

						if (live || DateTime.Parse(match.matchDateTime) > DateTime.UtcNow.AddHours(8))
						{
							loaded.Add(match);
						}
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("BettingFragment LoadMatches: " + e.Message);
			}

			return loaded;
		}

		public void UpdateMatches()
		{
			try
			{
				lock (updateLock)
				{
					List<Match> loaded = LoadMatches();

					activity.RunOnUiThread(() =>
					{
						matches.Clear();
						matches.AddRange(loaded);

						// Leagues keep the order of their first match, after "All leagues".
						leagues.Clear();
						leagues.Add(AllLeagues);
						foreach (Match match in matches)
						{
							if (!leagues.Contains(match.league))
							{
								leagues.Add(match.league);
							}
						}

						// A league whose matches are all gone falls back to all leagues.
						if (!leagues.Contains(selectedLeague))
						{
							selectedLeague = AllLeagues;
						}

						leagueSpinner.Adapter = new LeagueSpinnerAdapter(activity, Resource.Layout.LeagueSpinnerItemLayout, leagues);
						leagueSpinner.SetSelection(leagues.IndexOf(selectedLeague));

						ShowLeague();
					});
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Fills the list with the matches of the selected league. Runs on the UI thread.
		/// </summary>
		void ShowLeague()
		{
			shownMatches = new List<Match>();

			foreach (Match match in matches)
			{
				if (selectedLeague == AllLeagues || match.league == selectedLeague)
				{
					shownMatches.Add(match);
				}
			}

			((ListView)listView).Adapter = new MatchListViewAdapter(activity, shownMatches);
			((View)listView).RequestLayout();

			if (shownMatches.Count == 0)
			{
				status.Text = "No matches open for betting, pull down to refresh";
				status.Visibility = ViewStates.Visible;
			}
			else
			{
				status.Visibility = ViewStates.Gone;
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.betting_fragment_layout, container, false);

			updateLock = new object();
			matches = new List<Match>();
			shownMatches = new List<Match>();
			leagues = new List<string> { AllLeagues };
			selectedLeague = AllLeagues;

			leagueSpinner = view.FindViewById<Spinner>(Resource.Id.leagueSpinner);
			status = view.FindViewById<TextView>(Resource.Id.bettingStatus);
			listView = (IPullToRefresharpView)view.FindViewById<ListView>(Resource.Id.bettingListView);

			leagueSpinner.ItemSelected += LeagueSpinner_ItemSelected;
			listView.RefreshActivated += ListView_RefreshActivated;
			((AdapterView)listView).ItemClick += ListView_ItemClick;

			new Thread(() =>
			{
				UpdateMatches();
			}).Start();

			return view;
		}

		void LeagueSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position >= 0 && e.Position < leagues.Count && leagues[e.Position] != selectedLeague)
			{
				selectedLeague = leagues[e.Position];
				ShowLeague();
			}
		}

		void ListView_RefreshActivated(object sender, EventArgs e)
		{
			new Thread(() =>
			{
				UpdateMatches();

				activity.RunOnUiThread(() =>
				{
					listView.OnRefreshCompleted();
				});
			}).Start();
		}

		void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			try
			{
				Match match = shownMatches[e.Position];

				Intent intent = new Intent(activity, typeof(MatchActivity));
				intent.PutExtra("matchId", match.matchId);
				intent.PutExtra("league", match.league);
				intent.PutExtra("homeTeam", match.homeTeam);
				intent.PutExtra("awayTeam", match.awayTeam);
				intent.PutExtra("matchDateTime", match.matchDateTime);
				StartActivity(intent);
			}
			catch (Exception) { }
		}

		public override void OnAttach(Context context)
		{
			base.OnAttach(context);
			// Kept as a field so background threads can post work with RunOnUiThread.
			activity = (FragmentActivity)context;
		}
	}

	/// <summary>
	/// One row per match: league, kick-off in local time, the teams and the full-time odds.
	/// </summary>
	public class MatchListViewAdapter : BaseAdapter<Match>
	{
		List<Match> items;
		Activity context;

		public MatchListViewAdapter(Activity context, List<Match> items)
		{
			this.context = context;
			this.items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override Match this[int position]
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

				Match item = items[position];
				View view = convertView;

				if (view == null)
				{
					view = context.LayoutInflater.Inflate(Resource.Layout.match_listview_item, null);
				}

				view.FindViewById<TextView>(Resource.Id.matchItemLeague).Text = item.league;
				// Server time is UTC+8: shifted back to UTC, then shown in the device's time zone.
				view.FindViewById<TextView>(Resource.Id.matchItemTime).Text = DateTime.Parse(item.matchDateTime).AddHours(-8).ToLocalTime().ToString("dd/MM HH:mm");
				view.FindViewById<TextView>(Resource.Id.matchItemHomeTeam).Text = item.homeTeam;
				view.FindViewById<TextView>(Resource.Id.matchItemAwayTeam).Text = item.awayTeam;
				view.FindViewById<TextView>(Resource.Id.matchItemOdds).Text = "H " + item.OddsOf("H") + "   D " + item.OddsOf("D") + "   A " + item.OddsOf("A");

				return view;
			}
			catch (Exception e)
			{
				Console.WriteLine("MatchListViewAdapter GetView: " + e.Message);
				return null;
			}
		}
	}
}
