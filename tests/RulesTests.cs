using FootballBettingSimulatorEnAndroid;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests;

[Collection ("app")]
public class RulesTests : AppTest
{
	readonly Backend backend;

	public RulesTests (Backend backend) { this.backend = backend; }

	[Fact]
	public void NoAnswerFromTheServerGivesAnEmptyReply ()
	{
		int port = new Uri (backend.Server.Url).Port;
		backend.Server.Stop ();
		try { Assert.Equal ("", Database.SelectUserByUid ("1")); }
		finally { backend.Server = global::Backend.Server.Start (port); }
	}

	[Fact]
	public void AnErrorReplyIsAFailureWithItsMessageAndNoReplyThrows ()
	{
		var wrong = new JsonResponse (Database.Login ("1", "not-alices"));
		Assert.False (wrong.success);
		Assert.Equal ("wrong password", wrong.errorMsg);
		Assert.Equal ("", wrong.data);
		// No reply at all (Database's empty string) throws, which CreateAccount's retry relies on.
		Assert.ThrowsAny<Exception> (() => new JsonResponse (""));
	}

	[Fact]
	public void PayoutPaysTheOddsOnAWinAndNothingOnALoss ()
	{
		foreach (var uid in new [] { "1", "3" })
			Assert.True (new JsonResponse (Database.PayoutBets (uid)).success);
		var bets = new [] { "1", "3" }.SelectMany (uid => JArray.Parse (new JsonResponse (Database.SelectUserBetsRecord (uid)).data)).ToList ();
		string PnL (string match, string type) => (string) bets.Single (b => (string) b ["MatchId"] == match && (string) b ["BetType"] == type) ["PnL"];
		Assert.Equal ("105000", PnL ("1004", "H"));  // 2:1, home win at 2.10
		Assert.Equal ("120000", PnL ("1006", "CS")); // 0:2 exactly at 12.00
		Assert.Equal ("0", PnL ("1001", "A"));       // not played yet: unsettled
		Assert.Equal ("", (string) bets.Single (b => (string) b ["MatchId"] == "1001") ["Result"]);
	}
}
