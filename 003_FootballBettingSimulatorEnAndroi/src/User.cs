/*
 * Holds one user's profile and standing as nine string properties. They are set through the
 * parameterless constructor and the setters, or all at once through the full constructor; counts
 * and capital stay as text.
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
	public class User
	{
		public User() {}
		/// <summary>
		/// Copies each argument to the property of the same name. All parameters are strings, so
		/// the compiler does not check argument order and callers must match this signature.
		/// </summary>
		public User(string uid, string name, string description, string followingAmount, string followersAmount, string capital, string netCapital, string betsAmount, string joinedDividendScheme)
		{
			this.uid = uid;
			this.name = name;
			this.description = description;
			this.followingAmount = followingAmount;
			this.followersAmount = followersAmount;
			this.capital = capital;
			this.netCapital = netCapital;
			this.betsAmount = betsAmount;
			this.joinedDividendScheme = joinedDividendScheme;
		}

		public string uid { get; set; }
		public string name { get; set; }
		public string description { get; set; }
		public string followingAmount { get; set; }
		public string followersAmount { get; set; }
		public string capital { get; set; }
		public string netCapital { get; set; }
		public string betsAmount { get; set; }
		public string joinedDividendScheme { get; set; }
	}
}
