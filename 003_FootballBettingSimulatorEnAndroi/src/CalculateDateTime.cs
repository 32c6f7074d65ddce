using System;
using System.Globalization;

namespace FootballBettingSimulatorEnAndroid
{
	public static class CalculateDateTime
	{
		/// <summary>
		/// Server times are UTC+8, so the time given is compared with UTC moved forward eight
		/// hours, as the other screens do. Times in the future count as "just now"; a week or more
		/// ago shows the date.
		/// </summary>
		public static string HowLongAgo(DateTime utc)
		{
			TimeSpan span = DateTime.UtcNow.AddHours(8) - utc;

			if (span.TotalMinutes < 1)
			{
				return "just now";
			}
			else if (span.TotalHours < 1)
			{
				return Plural((int)span.TotalMinutes, "minute");
			}
			else if (span.TotalDays < 1)
			{
				return Plural((int)span.TotalHours, "hour");
			}
			else if (span.TotalDays < 7)
			{
				return Plural((int)span.TotalDays, "day");
			}
			else
			{
				return utc.ToString("dd MMM yyyy", CultureInfo.CreateSpecificCulture("en-US"));
			}
		}

		static string Plural(int amount, string unit)
		{
			return amount + " " + unit + (amount == 1 ? string.Empty : "s") + " ago";
		}
	}
}
