using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// A match open for betting, with the odds offered on it. Like Bet and User, every value is
	/// kept as the text the server sent.
	/// </summary>
	public class Match
	{
		public Match()
		{
			odds = new List<Odds>();
		}

		/// <summary>
		/// Reads one row of the matches list: Id, League, Home, Away, MatchDateTime and an Odds
		/// array of BetType, BetCondition and Odds.
		/// </summary>
		public Match(JToken json) : this()
		{
			matchId = json["Id"].ToString();
			league = json["League"].ToString();
			homeTeam = json["Home"].ToString();
			awayTeam = json["Away"].ToString();
			matchDateTime = json["MatchDateTime"].ToString();

			if (json["Odds"] != null)
			{
				foreach (JToken offer in json["Odds"])
				{
					odds.Add(new Odds(offer["BetType"].ToString(), offer["BetCondition"].ToString(), offer["Odds"].ToString()));
				}
			}
		}

		public string matchId { get; set; }
		public string league { get; set; }
		public string homeTeam { get; set; }
		public string awayTeam { get; set; }
		/// <summary>
		/// Server time, UTC+8.
		/// </summary>
		public string matchDateTime { get; set; }
		public List<Odds> odds { get; set; }

		/// <summary>
		/// The odds offered for a bet type without condition, or string.Empty when there are none.
		/// </summary>
		public string OddsOf(string betType)
		{
			foreach (Odds offer in odds)
			{
				if (offer.betType == betType && offer.betCondition == string.Empty)
				{
					return offer.odds;
				}
			}

			return string.Empty;
		}
	}

	/// <summary>
	/// One bet offered on a match: the bet type code, its condition (a line such as "2.5", a
	/// score such as "1:0", or empty) and the odds.
	/// </summary>
	public class Odds
	{
		public Odds(string betType, string betCondition, string odds)
		{
			this.betType = betType;
			this.betCondition = betCondition;
			this.odds = odds;
		}

		public string betType { get; set; }
		public string betCondition { get; set; }
		public string odds { get; set; }
	}
}
