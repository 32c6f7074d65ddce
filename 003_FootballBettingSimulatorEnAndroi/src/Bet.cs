/*
 * Holds one bet record as sixteen string properties. It can be filled through the parameterless
 * constructor and the setters, or all at once through the full constructor. Nothing here parses or
 * checks values, so odds, bet size, results and profit-and-loss stay as text and the code that
 * reads them does any numeric handling.
 */
using System.Json;
using System.Net.Http;

using Android;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Text.Style;
using Android.Util;
using Android.Net;
using Android.Widget;
using Android.Provider;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Drm;
using Android.Util;

namespace FootballBettingSimulatorEnAndroid
{
	public class Bet
	{
		public Bet()
		{
		}
		/// <summary>
		/// Assigns each argument to the property of the same name. Every parameter is a string, so
		/// swapping two positional arguments still compiles, and callers must keep this exact
		/// order.
		/// </summary>
		public Bet(string betId, string matchId, string league, string homeTeam, string awayTeam, string betType, string betCondition, string odds, string betSize, string halfResult, string result, string cornersAmount, string PnL, string matchDateTime, string dateTime, string uId)
		{
			this.betId = betId;
			this.matchId = matchId;
			this.league = league;
			this.homeTeam = homeTeam;
			this.awayTeam = awayTeam;
			this.betType = betType;
			this.betCondition = betCondition;
			this.odds = odds;
			this.betSize = betSize;
			this.halfResult = halfResult;
			this.result = result;
			this.cornersAmount = cornersAmount;
			this.PnL = PnL;
			this.matchDateTime = matchDateTime;
			this.dateTime = dateTime;
			this.uId = uId;
		}

		public string betId { get; set; }
		public string matchId { get; set; }
		public string league { get; set; }
		public string homeTeam { get; set; }
		public string awayTeam { get; set; }
		public string betType { get; set; }
		public string betCondition { get; set; }
		public string odds { get; set; }
		public string betSize { get; set; }
		public string halfResult { get; set; }
		public string result { get; set; }
		public string cornersAmount { get; set; }
		public string PnL { get; set; }
		public string matchDateTime { get; set; }
		public string dateTime { get; set; }
		public string uId { get; set; }
	}
}
