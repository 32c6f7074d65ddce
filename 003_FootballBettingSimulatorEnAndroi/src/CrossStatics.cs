using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Values and helpers shared by every screen.
	/// </summary>
	public static class CrossStatics
	{
		const string RandomChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

		/// <summary>
		/// Display names of the bet type codes the server uses. Codes missing here are shown
		/// without a name.
		/// </summary>
		public static readonly Dictionary<string, string> betTypeToName = new Dictionary<string, string>
		{
			{ "H", "Home" },
			{ "D", "Draw" },
			{ "A", "Away" },
			{ "HTH", "Half time Home" },
			{ "HTD", "Half time Draw" },
			{ "HTA", "Half time Away" },
			{ "O", "Over" },
			{ "U", "Under" },
			{ "CO", "Corners Over" },
			{ "CU", "Corners Under" },
			{ "CS", "Correct Score" }
		};

		/// <summary>
		/// Counts screens shown between interstitial ads.
		/// </summary>
		public static int interstitialAdsIndex = 0;

		/// <summary>
		/// Letters and digits drawn from a cryptographic random source, so the result can serve
		/// as a password.
		/// </summary>
		public static string RandomString(int length)
		{
			StringBuilder builder = new StringBuilder(length);

			for (int i = 0; i < length; i++)
			{
				builder.Append(RandomChars[RandomNumberGenerator.GetInt32(RandomChars.Length)]);
			}

			return builder.ToString();
		}
	}
}
