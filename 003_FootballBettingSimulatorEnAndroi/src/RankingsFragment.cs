/*
 * Shows a leaderboard of users in one of four modes (top 20, bottom 20, followed users or a name
 * search) in a pull-to-refresh list. ShowMode records the mode, disables that mode's button and
 * starts UpdateListView on a worker thread. UpdateListView queries Database under updateLock,
 * parses the JSON array into User objects and posts them to the UI thread. There, replies for a
 * mode that is no longer current are dropped. Pull-to-refresh reruns the same load. Tapping a row
 * opens that user's profile by uid.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PullToRefresharp.Android.Views;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// The "Leaderboard" tab: the top 20 or bottom 20 users by net capital, the users the
	/// signed-in user follows, or the users found by name. Tapping a user opens the profile.
	/// </summary>
	public class RankingsFragment : Android.Support.V4.App.Fragment
	{
		enum Mode { Top20, Bottom20, Following, Search }

		FragmentActivity activity;
		ISharedPreferences pref;
		/// <summary>
		/// Makes loads from ShowMode and pull-to-refresh threads run one after another instead of
		/// interleaving.
		/// </summary>
		object updateLock;

		Mode mode;
		string searchName;
		/// <summary>
		/// A single list instance, refilled only on the UI thread, so ItemClick positions match the
		/// adapter's rows.
		/// </summary>
		List<User> users;

		Button top20Button, bottom20Button, followingButton, searchButton;
		EditText searchText;
		TextView status;
		IPullToRefresharpView listView;

		public RankingsFragment() { }

		/// <summary>
		/// A missing key gives a null token, so ToString throws; the whole load then ends in
		/// UpdateListView's catch and the old list stays.
		/// </summary>
		static User ParseUser(JToken jauser)
		{
			return new User(
				jauser["Id"].ToString(),
				jauser["Name"].ToString(),
				jauser["Description"].ToString(),
				jauser["FollowingAmount"].ToString(),
				jauser["FollowersAmount"].ToString(),
				jauser["Capital"].ToString(),
				jauser["NetCapital"].ToString(),
				jauser["BetsAmount"].ToString(),
				jauser["DividendScheme"].ToString());
		}

		/// <summary>
		/// The users the signed-in user follows: the follow table gives their ids, which are then
		/// looked up together.
		/// </summary>
		string SelectFollowing()
		{
			// With no stored uid the query is made with an empty string.
			string following = new JsonResponse(Database.SelectUserFollowTableFollowing(pref.GetString("uid", string.Empty))).data;

			// Both "" and "[]" mean no follows, and UpdateListView treats them as an empty list.
			if (following == string.Empty || following == "[]")
			{
				return following;
			}

			List<string> uids = new List<string>();
			foreach (JToken jafollow in JArray.Parse(following))
			{
				uids.Add(jafollow["uId"].ToString());
			}

			// The ids go as one JSON array string, e.g. ["7","12"].
			return new JsonResponse(Database.SelectUsersByUidArray(JsonConvert.SerializeObject(uids))).data;
		}

		public void UpdateListView()
		{
			try
			{
				lock (updateLock)
				{
					// Captured before the query so the UI-thread check can compare it with the
					// mode at delivery: tap Top20, then Following, and the late Top20 reply is
					// discarded.
					Mode loadedMode = mode;
					string json;

					if (loadedMode == Mode.Top20)
					{
						json = new JsonResponse(Database.SelectUsersTop20()).data;
					}
					else if (loadedMode == Mode.Bottom20)
					{
						json = new JsonResponse(Database.SelectUsersBottom20()).data;
					}
					else if (loadedMode == Mode.Following)
					{
						json = SelectFollowing();
					}
					else
					{
						json = new JsonResponse(Database.SearchUsers(searchName)).data;
					}

					List<User> loaded = new List<User>();
					// Any other reply must be a JSON array, or JArray.Parse throws and the catch
					// keeps the previous list.
					if (json != string.Empty && json != "[]")
					{
						foreach (JToken jauser in JArray.Parse(json))
						{
							loaded.Add(ParseUser(jauser));
						}
					}

					activity.RunOnUiThread(() =>
					{
						// A reply for a list no longer chosen is dropped.
						if (loadedMode != mode)
						{
							return;
						}

						users.Clear();
						users.AddRange(loaded);

						((ListView)listView).Adapter = new UserListViewAdapter(activity, users);
						((View)listView).RequestLayout();

						if (users.Count == 0)
						{
							status.Text = mode == Mode.Search ? "No user found" : mode == Mode.Following ? "Not following anyone yet" : "No users";
							status.Visibility = ViewStates.Visible;
						}
						else
						{
							status.Visibility = ViewStates.Gone;
						}
					});
				}
			}
			catch (Exception e)
			{
				// A failed load is only logged. Because this method returns normally, a pending
				// pull-to-refresh still completes.
				Console.WriteLine("RankingsFragment UpdateListView: " + e.Message);
			}
		}

		void ShowMode(Mode newMode)
		{
			mode = newMode;

			// Only the current mode's button is disabled; the search button stays enabled so a new
			// name can be searched while in Search mode.
			top20Button.Enabled = mode != Mode.Top20;
			bottom20Button.Enabled = mode != Mode.Bottom20;
			followingButton.Enabled = mode != Mode.Following;

			new Thread(() =>
			{
				UpdateListView();
			}).Start();
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.rankings_fragment_layout, container, false);

			pref = Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
			updateLock = new object();
			users = new List<User>();
			searchName = string.Empty;

			top20Button = view.FindViewById<Button>(Resource.Id.top20Button);
			bottom20Button = view.FindViewById<Button>(Resource.Id.bottom20Button);
			followingButton = view.FindViewById<Button>(Resource.Id.followingButton);
			searchText = view.FindViewById<EditText>(Resource.Id.searchText);
			searchButton = view.FindViewById<Button>(Resource.Id.searchButton);
			status = view.FindViewById<TextView>(Resource.Id.rankingsStatus);
			// The layout's list view must implement IPullToRefresharpView, or this cast throws.
			listView = (IPullToRefresharpView)view.FindViewById<ListView>(Resource.Id.rankingsListView);

			top20Button.Click += delegate { ShowMode(Mode.Top20); };
			bottom20Button.Click += delegate { ShowMode(Mode.Bottom20); };
			followingButton.Click += delegate { ShowMode(Mode.Following); };

			searchButton.Click += delegate
			{
				string name = searchText.Text.Trim();

				// A blank name leaves mode and searchName unchanged.
				if (name == string.Empty)
				{
					searchText.Error = "Please enter a name";
				}
				else
				{
					searchName = name;
					ShowMode(Mode.Search);
				}
			};

			listView.RefreshActivated += ListView_RefreshActivated;
			((AdapterView)listView).ItemClick += ListView_ItemClick;

			ShowMode(Mode.Top20);

			return view;
		}

		void ListView_RefreshActivated(object sender, EventArgs e)
		{
			new Thread(() =>
			{
				UpdateListView();

				// Posted after UpdateListView's own post, so the list is refreshed before the
				// spinner stops.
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
				// An out-of-range position is caught and ignored.
				User user = users[e.Position];

				Intent intent = new Intent(activity, typeof(UserProfileActivity));
				intent.PutExtra("uid", user.uid);
				StartActivity(intent);
			}
			catch (Exception) { }
		}

		public override void OnAttach(Context context)
		{
			base.OnAttach(context);
			// The host must be a FragmentActivity; activity is used for every UI-thread post and
			// intent.
			activity = (FragmentActivity)context;
		}
	}
}
