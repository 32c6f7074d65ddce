using Android.App;
using Android.Runtime;
using Xunit;

namespace Tests;

[Collection ("app")]
public class LiveBetTests : AppTest
{
	[Fact]
	public void FirstStartOpensAnAccountWithTabsAndBanner ()
	{
		Assert.NotEqual ("", Prefs.GetString ("uid", ""));
		// A new account gets a generated 10-character password.
		Assert.Equal (10, Prefs.GetString ("password", "").Length);
		Assert.True (SpinWait.SpinUntil (() => Prefs.GetString ("GCM Registration Token", "") != "", 5000)); // push registration ran
		Assert.Contains ("tabs: *Live bet* | Leaderboard | Account", Screen);
		Assert.Contains ("[ad And Predictio Bottom banner ads]", Screen);
		Assert.Contains (JNIEnv.Calls, c => c.ClassName == "com/talvivik/android/ads/TalvivikAdBanner" && c.Name == "displayAd" && c.Signature == "()V");
	}

	[Fact]
	public void ABetLowersTheCapital ()
	{
		var uid = Prefs.GetString ("uid", "");
		// Reads the user's Capital from the first element of the data array in the backend's
		// reply.
		long Capital () => (long) Newtonsoft.Json.Linq.JArray.Parse (new FootballBettingSimulatorEnAndroid.JsonResponse (FootballBettingSimulatorEnAndroid.Database.SelectUserByUid (uid)).data).First ["Capital"];
		var before = Capital ();
		Do ("select bettingListView 0");
		Do ("select matchListView 0");
		Assert.Contains ("-- dialog BetFragment --", Screen);
		Do ("type editText 100");
		Do ("tap betButton");
		Assert.Contains ("toast: Success, good luck", Screen);
		Assert.DoesNotContain ("-- dialog", Screen);
		Assert.Equal (before - 100, Capital ());
	}

	[Fact]
	public void AnEmptyOrZeroStakeDoesNothingAndOneAboveTheCapitalIsRefused ()
	{
		Do ("select bettingListView 0");
		Do ("select matchListView 0");
		// An empty or zero stake leaves the dialog open with its Bet button, and sends no bet.
		foreach (var stake in new [] { "", "0" }) {
			Do ("type editText " + stake);
			Do ("tap betButton");
			Assert.Contains ("Button #betButton \"Bet\"", Screen);
		}
		Prefs.Edit ().PutString ("uid", "4").PutString ("password", "davepw").Apply (); // a seeded user with $4
		Do ("type editText 100");
		Do ("tap betButton");
		// A stake of 100 against the $4 capital must be refused with this error.
		Assert.Contains ("error \"Not enough money\"", Screen);
	}
}
