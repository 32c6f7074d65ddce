/*
 * Checks how Database and JsonResponse handle a backend with no answer and an error reply.
 */
using FootballBettingSimulatorEnAndroid;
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
}
