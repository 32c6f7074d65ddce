using Android.App;
using Xunit;

namespace Tests;

[Collection ("app")]
public class AccountTests : AppTest
{
	/// <summary>Starts the app again with a seeded user's login kept in the preferences.</summary>
	static void RestartAs (string uid, string password)
	{
		// Commit writes the values before the restart, so the app that starts next reads this
		// login instead of opening a new account.
		Prefs.Edit ().PutString ("uid", uid).PutString ("password", password).Commit ();
		ActivityThread.Reset ();
		// DataDir is not replaced here, unlike in the AppTest constructor, so the preferences just
		// written survive the restart.
		Program.Start (null);
	}

	[Fact]
	public void LeaderboardListsTopAndBottomFindsAUserAndOpensTheProfile ()
	{
		Do ("tap Leaderboard");
		Assert.Contains ("[0] 1 | Alice Striker | followers:", Screen);
		Do ("tap bottom20Button");
		// The expected figure is the $4 capital minus 1,000,000, which gives -999,996.
		Assert.Matches (@"\[0\] 1 \| No name \| followers: 0 \| \$-999,996", Screen); // dave, $4 left
		Do ("type searchText Carol");
		Do ("tap searchButton");
		var found = Screen;
		Assert.Contains ("[0] 1 | Carol Winger | followers:", found);
		Assert.DoesNotContain ("Alice Striker", found);
		Do ("select rankingsListView 0");
		Assert.Contains ("== UserProfileActivity ==", Screen);
		Assert.Contains ("TextView #userName \"Carol Winger\"", Screen);
	}

	[Fact]
	public void AccountShowsOwnStatsAndPaidOutBetsAndReportsAMatch ()
	{
		RestartAs ("2", "bobpw");
		Do ("tap Account");
		var screen = Screen;
		Assert.Contains ("TextView #tvRecordsName \"Bob Keeper\"", screen);
		Assert.Contains ("TextView #tvRecordsUid \"2\"", screen);
		// Over 2.5 on a 2:1 match pays 20,000 x 1.90; corners over 9.5 with 7 corners pays nothing.
		Assert.Matches (@"Valle CF \| 2 \| : \| 1 \| .*Over\[2.5\] @1.90 \| \$20,000 \| Spanish La Liga \| 38,000", screen);
		Assert.Matches (@"SV Bergdorf \| 0 \| : \| 2 \| .*Corners Over\[9.5\] @1.85 \| \$30,000 \| German Bundesliga \| 0 ", screen);
		var lines = screen.Split ('\n');
		// The row index is read from the "[n]" prefix of the line that shows Valle CF, because the
		// list order is not fixed; that index then selects the same bet.
		int row = int.Parse (System.Text.RegularExpressions.Regex.Match (lines.First (l => l.Contains ("Valle CF")), @"\[(\d+)\]").Groups [1].Value);
		Do ("select lvRecords " + row);
		Assert.Contains ("-- dialog ReportFragment --", Screen);
		Do ("tap reportButton");
		Assert.Contains ("toast: Reported, the result will be checked", Screen);
		Assert.DoesNotContain ("-- dialog", Screen);
	}

	[Fact]
	public void AProfileShowsStatsAndBetsFollowsUnfollowsAndKeepsUnpaidTipsLocked ()
	{
		Do ("tap Leaderboard");
		Do ("type searchText Alice");
		Do ("tap searchButton");
		Do ("select rankingsListView 0");
		var screen = Screen;
		Assert.Contains ("TextView #userDescriptionText \"Backs the underdog\"", screen);
		Assert.Matches (@"Valle CF \| 2 \| : \| 1 \| .*Home @2.10 \| \$50,000 \| Spanish La Liga \| 105,000", screen);
		// The starting follower count is read from the screen, because earlier tests on the shared
		// backend may already have changed it.
		int followers = int.Parse (System.Text.RegularExpressions.Regex.Match (screen, "#userFollowersAmount \"(\\d+)\"").Groups [1].Value);
		// The push topic subscription is written to this file asynchronously, so the checks below
		// poll it for up to 5 seconds.
		var topics = Path.Combine (Application.DataDir, Application.Context.PackageName, "gcm", "topics");
		Do ("tap followButton");
		Assert.Contains ($"#userFollowersAmount \"{followers + 1}\"", Screen);
		Assert.True (SpinWait.SpinUntil (() => File.Exists (topics) && File.ReadAllText (topics).Contains ("/topics/F1"), 5000)); // Alice is user 1
		Do ("tap followButton");
		Assert.Contains ($"#userFollowersAmount \"{followers}\"", Screen);
		Assert.True (SpinWait.SpinUntil (() => !File.ReadAllText (topics).Contains ("/topics/F1"), 5000));
		Assert.Contains ("Button #followButton \"Follow\"", Screen);
		Do ("select userListView 0"); // the pending bet, shown only as a tip
		Assert.Contains ("-- dialog BetTipFragment --", Screen);
		Do ("tap tipPayPalButton");
		Do ("tap tipCheckPaymentButton");
		Assert.Contains ("#tipStatus \"Payment not received yet\"", Screen);
		Do ("tap tipPassButton");
		Assert.Contains ("#tipStatus \"No valid prediction pass, buy one in Settings\"", Screen);
		Assert.Contains ("#tipTitle \"1 prediction ticket\"", Screen);
	}

	[Fact]
	public void ADiscussionListsCommentsAndAPostedOne ()
	{
		Do ("select bettingListView 1"); // Northbridge FC vs Eastport United
		Do ("tap discussButton");
		Assert.Contains ("Alice Striker: Eastport look sharp this season", Screen);
		// A random six-character suffix makes the posted text unique on the shared backend, so
		// finding it proves this test's post appears.
		var text = "Tight game " + Guid.NewGuid ().ToString ("N") [..6];
		Do ("type comment " + text);
		Do ("tap commentButton");
		Assert.Contains ("] " + text + " | ", Screen);
		// Leaving and reopening the discussion checks that the comment is still listed when the
		// screen loads again.
		Do ("back");
		Do ("tap discussButton");
		Assert.Contains ("] " + text + " | ", Screen);
	}

	[Fact]
	public void ARefusedNameOrDescriptionKeepsTheEditorOpenForARetry ()
	{
		RestartAs ("3", "changed elsewhere"); // the kept password is no longer the account's
		Do ("tap Account");
		// Both editable fields should refuse the change, keep the EnterTextFragment dialog open
		// and relabel its button Retry.
		foreach (var field in new [] { "tvRecordsName", "tvRecordsDescription" }) {
			Do ("tap " + field);
			Do ("type newText Someone");
			Do ("tap enter");
			Assert.Contains ("-- dialog EnterTextFragment --", Screen);
			Assert.Contains ("Button #enter \"Retry\"", Screen);
			Do ("back");
		}
	}

	[Fact]
	public void SettingsChangeTheAccountLogInElsewhereAndLeaveTheUpgradeOff ()
	{
		// The random suffix keeps this name distinct from any name left on the shared backend by
		// earlier runs.
		var name = "Tester " + Guid.NewGuid ().ToString ("N") [..6];
		Do ("tap Account");
		Do ("tap tvRecordsName");
		Do ("type newText " + name);
		Do ("tap enter");
		Do ("tap tvRecordsDescription");
		Do ("type newText Likes draws");
		Do ("tap enter");
		var screen = Screen;
		Assert.Contains ($"#tvRecordsName \"{name}\"", screen);
		Assert.Contains ("#tvRecordsDescription \"Likes draws\"", screen);
		Do ("menu Settings");
		Do ("tap changePasswordLL");
		Do ("type newText newpw123");
		Do ("tap enter");
		Assert.Contains ("toast: Updated password successfully", Screen);
		// A successful password change must also update the login kept in the preferences, or the
		// later login with newpw123 would not match.
		Assert.Equal ("newpw123", Prefs.GetString ("password", ""));
		Do ("tap reclaimCapitalLL");
		Assert.Contains ("toast: Bankruptcy requirement: cash less than $10", Screen);
		Do ("tap pushSwitch");
		Assert.Contains ("Switch #pushSwitch \"Push notifications\" [off]", Screen);
		Do ("tap aboutLL");
		Assert.Contains ("== AboutActivity ==", Screen);
		Do ("back");
		Do ("tap dividendSchemeLL");
		Assert.Contains ("TextView #dividendStatus \"Not joined yet\"", Screen);
		Do ("back");
		Do ("tap buyPredictionPassLL");
		Assert.Contains ("Button #pass7Button \"7-day pass\"", Screen);
		Do ("back");
		var uid = Prefs.GetString ("uid", "");
		// Logging in as user 1 and then back as this test's own user leaves the preferences on the
		// original uid, which the assertion after the loop checks.
		foreach (var (user, password) in new [] { ("1", "alicepw"), (uid, "newpw123") }) { // 1 is upgraded
			Do ("tap loginLL");
			Do ("type loginUid " + user);
			Do ("type loginPassword " + password);
			Do ("tap loginButton");
			Assert.Contains ("toast: Logged in as user " + user, Screen);
			if (Screen.StartsWith ("== DividendSchemeActivity")) Do ("back"); // shown once, for user 1's capital
		}
		Assert.Equal (uid, Prefs.GetString ("uid", ""));
		Do ("tap upgradeLL");
		Do ("tap upgradeButton");
		Assert.Contains ("toast: Connection is not valid, please try again later", Screen);
		// The default passed here is true, so the assertion passes only if the failed upgrade
		// stored an explicit false.
		Assert.False (Prefs.GetBoolean ("Upgraded", true));
		Do ("back");
		// The bottom banner ad stays shown because the upgrade did not go through.
		Assert.Contains ("LinearLayout #bannerContainer\n  TextView \"[ad And Predictio Bottom banner ads]\"", Screen);
	}
}
