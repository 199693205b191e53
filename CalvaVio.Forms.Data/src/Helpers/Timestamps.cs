/*
 * Turns the gap between two instants into English text such as "3 months ago". Units are tried
 * from largest to smallest: years, months, weeks, days, hours and minutes. The first unit that
 * reaches at least one wins. Years and months come from calendar fields, while weeks and smaller
 * units come from the subtracted TimeSpan.
 */
using System;


namespace CalvaVio.Forms.Data.Helpers
{
	/// Calculates elapsed time components based on a pair of DateTimeOffset objects.
	public class Timestamps
	{
		private const string InvalidInputMessage = "";


		#region Public Methods

		/// <summary>
		/// Measures against the current UTC instant.
		/// </summary>
		public static string CalculateRelativeTimestamp(
			DateTimeOffset pastDateTime)
		{
			return CalculateRelativeTimestamp(DateTimeOffset.UtcNow, pastDateTime);
		}

		public static string CalculateRelativeTimestamp(
			DateTimeOffset currentDateTime,
			DateTimeOffset pastDateTime)
		{
			// A past time that lies after the current time gives an empty string.
			if (currentDateTime < pastDateTime)
			{
				return "";
			}

			// A year is not complete until the month and day are reached again. For example, a
			// past time on 10 May and a current time on 9 May of the next year borrow 1, which
			// gives 0 years.
			var borrowedMonthCount = (currentDateTime.Month < pastDateTime.Month
					|| (currentDateTime.Month == pastDateTime.Month
						&& currentDateTime.Day < pastDateTime.Day))
				? 1
				: 0;

			var yearsSince = currentDateTime.Year - pastDateTime.Year - borrowedMonthCount;
			if (yearsSince >= 1)
			{
				return GenerateRelativeTimestamp(yearsSince, "year");
			}

			var borrowedDayCount = (currentDateTime.Day < pastDateTime.Day)
				? 1
				: 0;

			// A day not yet reached borrows a month, and a negative result wraps by 12. For
			// example, 20 November to 25 February gives 2 - 11 - 0 = -9, then 3, which produces "3
			// months ago".
			var monthsSince = currentDateTime.Month - pastDateTime.Month + -borrowedDayCount;
			if (monthsSince < 0)
			{
				monthsSince += 12;
			}

			if (monthsSince >= 1)
			{
				return GenerateRelativeTimestamp(monthsSince, "month");
			}

			var timeSpan = currentDateTime - pastDateTime;
			if (timeSpan.Days >= 1)
			{
				// Gaps of 1–6 days are reported in days, and 7 days or more in whole weeks. For
				// example, 20 days gives "2 weeks ago".
				var weekCount = timeSpan.Days / 7;
				if (weekCount <= 0)
				{
					return GenerateRelativeTimestamp(timeSpan.Days, "day");
				}
				else
				{
					return GenerateRelativeTimestamp(weekCount, "week");
				}
			}

			if (timeSpan.Hours > 0)
			{
				return GenerateRelativeTimestamp(timeSpan.Hours, "hour");
			}

			if (timeSpan.Minutes > 0)
			{
				return GenerateRelativeTimestamp(timeSpan.Minutes, "minute");
			}

			// Anything under one minute is reported as "Now".
			return "Now";
		}
		#endregion


		#region Lower-level Methods

		private static string GenerateRelativeTimestamp(
			int count,
			string elementName)
		{
			// Only counts above 1 get an "s", so a count of 1 gives "1 day ago".
			var pluralizedElementName = elementName + ((count > 1) ? "s" : "");

			return $"{count} {pluralizedElementName} ago";
		}
		#endregion
	}
}
