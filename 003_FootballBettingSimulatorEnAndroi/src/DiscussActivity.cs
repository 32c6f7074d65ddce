/*
 * Shows the discussion thread for one match, chosen by intent extras, and lets the signed-in user
 * post to it. Background threads call Database and pass the result to UpdateListView.
 * UpdateListView either fetches the thread itself or takes JSON already returned by a post, then
 * rebuilds the Discussion list and adapter on the UI thread. The first load, pull-to-refresh and
 * the comment button each start their own thread. updateLock serializes their fetch-and-post
 * steps. Tapping a row opens that author's profile, long-pressing prefixes the draft with their
 * name, and users who have not upgraded see a banner ad.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Plugin.Share;
using PullToRefresharp.Android.Views;

using Newtonsoft.Json.Linq;

using Xamarin.Facebook;
using Xamarin.Facebook.Share.Model;

using Talvivik.Ads;

namespace FootballBettingSimulatorEnAndroid
{
	[Activity(Label = "Discuss", Theme = "@style/CustomTheme", ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, Icon="@drawable/football_icon")]
	public class DiscussActivity : Activity
	{
		// -------------------------
		// ANDROID DATA FIELD
		// -------------------------
		ISharedPreferences pref;
		/// <summary>
		/// Created in OnCreate before any thread starts, so UpdateListView can always lock on it.
		/// </summary>
		object updateLock;

		// -------------------------
		// INTENT DATA
		// -------------------------
		string matchId, homeTeam, awayTeam;

		// -------------------------
		// ACTIVITY DATA
		// -------------------------
		List<Discussion> discussions;

		// -------------------------
		// GRAPHIC VIEW OBJECT
		// -------------------------
		TextView HomeTeam, AwayTeam;

		IPullToRefresharpView listView;
		DiscussionListViewAdapter discussionsAdapter;

		EditText comment;
		Button commentButton;

		LinearLayout bannerContainer;
		TalvivikAdBanner adBanner;

		// -------------------------
		// ACTIVITY CONSTRUCTOR
		// -------------------------
		public DiscussActivity()
		{
			
		}

		// -------------------------
		// ACTIVITY MANAGEMENT
		// -------------------------
		public void UpdateListView(string data)
		{
			try
			{
				lock (updateLock)
				{
					string json;

					// An empty string asks for a fresh fetch; any other value is used as-is as the
					// discussion JSON array.
					if (data == string.Empty)
					{
						json = new JsonResponse(Database.SelectDiscussionMatch(matchId)).data;
					}
					else
					{
						json = data;
					}

					// The list and adapter are rebuilt on the UI thread because discussions backs
					// the adapter the ListView reads from.
					RunOnUiThread(() =>
						{
							try
							{
							discussions.Clear();

							// Both an empty string and "[]" leave the list cleared. Each element
							// needs Uid, Name, Content and DateTime; a missing key throws into the
							// catch below, keeping the items added before it.
							if (json != string.Empty && json != "[]")
							{
								var discussionsJson = JArray.Parse(json);
								foreach (var item in discussionsJson)
								{
									discussions.Add(new Discussion(item["Uid"].ToString(), item["Name"].ToString(), item["Content"].ToString(), item["DateTime"].ToString()));
								}
							}

							// The stored uid is passed to the adapter, or an empty string when
							// none is saved.
							discussionsAdapter = new DiscussionListViewAdapter(this, discussions, pref.GetString("uid", string.Empty));
							((ListView)listView).Adapter = discussionsAdapter;

							((ListView)this.listView).RequestLayout();
							((BaseAdapter)((ListView)this.listView).Adapter).NotifyDataSetChanged();
							}
							catch (Exception)
							{

							}
						});
				}
			}
			catch (Exception)
			{

			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.Discuss);

			// The "User" preferences hold the uid, password and Upgraded values read in this
			// activity.
			pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
			updateLock = new object();

			// -------------------------
			// INTENT DATA
			// -------------------------
			matchId = Intent.GetStringExtra("matchId");
			homeTeam = Intent.GetStringExtra("homeTeam");
			awayTeam = Intent.GetStringExtra("awayTeam");

			// -------------------------
			// ACTIVITY DATA
			// -------------------------
			discussions = new List<Discussion>();

			// -------------------------
			// GRAPHIC VIEW OBJECT
			// -------------------------
			HomeTeam = FindViewById<TextView>(Resource.Id.discussHomeTeam);
			HomeTeam.Text = homeTeam;
			AwayTeam = FindViewById<TextView>(Resource.Id.discussAwayTeam);
			AwayTeam.Text = awayTeam;

			// The same view serves as IPullToRefresharpView for refresh events and is cast to
			// ListView for the adapter and item clicks.
			listView = (IPullToRefresharpView)FindViewById<ListView>(Resource.Id.listView);
			listView.RefreshActivated += ListView_RefreshActivated;
			((ListView)this.listView).ItemClick += ListView_ItemClick;
			((ListView)this.listView).ItemLongClick += ListView_ItemLongClick;

			comment = FindViewById<EditText>(Resource.Id.comment);
			comment.Background.SetColorFilter(Color.Purple, PorterDuff.Mode.SrcAtop);

			commentButton = FindViewById<Button>(Resource.Id.commentButton);
			// The button stays disabled until the post and list update finish, so one tap sends
			// one comment.
			commentButton.Click += delegate
			{
				commentButton.Enabled = false;
				commentButton.Text = "...";

				new System.Threading.Thread(new System.Threading.ThreadStart(() =>
				{
					// The response data goes straight to UpdateListView; if it comes back empty,
					// UpdateListView refetches the thread instead.
					var data = new JsonResponse(Database.CommentMatch(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), matchId, comment.Text)).data;
					UpdateListView(data);

					RunOnUiThread(() =>
					{
						commentButton.Enabled = true;
						commentButton.Text = "Comment";
					});
				})).Start();
			};

			// The first load runs off the UI thread; UpdateListView posts the screen update back
			// itself.
			new System.Threading.Thread(new System.Threading.ThreadStart(() => {
				UpdateListView(string.Empty);
			})).Start();

			// -------------------------
			// BANNER AD
			// -------------------------
			bannerContainer = FindViewById<LinearLayout>(Resource.Id.bannerContainer);

			// "Upgraded" defaults to false, so the banner shows unless that flag was saved as
			// true.
			if (!pref.GetBoolean("Upgraded", false))
			{
				ShowBannerAd();
			}
		}

		void ShowBannerAd()
		{
			// An existing banner is destroyed and its views removed first, so repeated calls never
			// stack two banners.
			if (adBanner != null) {
				adBanner.Destroy ();
				bannerContainer.RemoveAllViews ();
			}

			adBanner = new TalvivikAdBanner(this, bannerContainer, "And Predictio Discuss bottom banner ads");

			// Handlers are attached before FetchAd starts the request, and the ad is displayed
			// only once it has been fetched.
			adBanner.Fetched += (d, e) => {
				adBanner.DisplayAd();
			};

			adBanner.Rendered += (d, e) => {
			};

			adBanner.ShowFullscreen += (d, e) => {
			};

			adBanner.Clicked += (d, e) => {
			};

			adBanner.CloseFullscreen += (d, e) => {
			};

			adBanner.AppExit += (d, e) => {
			};

			adBanner.VideoCompleted += (d, e) => {
			};

			adBanner.Error += (_, e) => {
			};
					
			adBanner.FetchAd();
		}

		// -------------------------
		// ACTIVITY EVENT HANDLER
		// -------------------------
		void ListView_RefreshActivated(object sender, EventArgs e)
		{
			new System.Threading.Thread(new System.Threading.ThreadStart(() => {
				UpdateListView(string.Empty);
				// Posted after UpdateListView's own UI post, so the list is refreshed before the
				// spinner stops.
				RunOnUiThread(() =>
					{
						listView.OnRefreshCompleted();
					});
			})).Start();
		}

		void ListView_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
			try
			{
				// Positions map directly onto discussions because the adapter is built from the
				// same list; a bad index is swallowed.
				var commentSelected = discussions[e.Position];

				var profileIntent = new Intent(this, typeof (UserProfileActivity));
				profileIntent.PutExtra("uid", commentSelected.uid);
				this.StartActivity (profileIntent);
			}
			catch
			{

			}
		}

		void ListView_ItemLongClick(object sender, Android.Widget.AdapterView.ItemLongClickEventArgs e)
		{
			try
			{
				var commentSelected = discussions[e.Position];
				// For example, long-pressing a comment by Sam with draft "nice" gives "to Sam:
				// nice", and the cursor moves to the end.
				comment.Text = "to " + commentSelected.name + ": " + comment.Text;
				comment.SetSelection(comment.Text.Length);
			}
			catch
			{

			}
		}

		// -------------------------
		// ANDROID LIFE CYCLE
		// -------------------------
		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// A banner exists only if ShowBannerAd ran, so upgraded users skip this.
			if (adBanner != null) {
				adBanner.Dispose ();
			}
		}
	}

	// -------------------------
	// DISCUSSION CLASS
	// -------------------------
	public class Discussion
	{
		/// <summary>
		/// One row of the thread, holding the JSON fields Uid, Name, Content and DateTime as
		/// strings.
		/// </summary>
		public Discussion(string uid, string name, string content, string dateTime)
		{
			this.uid = uid;
			this.name = name;
			this.content = content;
			this.dateTime = dateTime;
		}

		public string uid { get; set; }
		public string name { get; set; }
		public string content { get; set; }
		public string dateTime { get; set; }
	}
}
