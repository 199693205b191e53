/*
 * Builds a day-by-day view of schedule entries. The entries are sorted by start and then by end.
 * They are grouped into a dictionary keyed by calendar date, and the keys become Dates.
 * Upper-cased summary text is derived from those dates. Each constructor computes everything in
 * order: entries first, then groups, then dates, then summaries, because each step reads the one
 * before.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VelviVel.Models.Responses;

using CalvaVio.Forms.Data.Messaging;


namespace CalvaVio.Forms.Data.Models
{
	public class TvSchedule
	{
		public TvSchedule()
		{
		}

		/// <summary>
		/// Each API entry is converted into local time using the machine's current zone, and the
		/// result is sorted.
		/// </summary>
		public TvSchedule(
			IList<ScheduleEntry> apiEntries)
		{
			var timeZoneInfo = TimeZoneInfo.Local;

			// A null list short-circuits the whole chain, so Entries becomes null. GroupByDates
			// treats null as empty, which leaves Dates empty and the summary an empty string.
			Entries = apiEntries
				?.Select(
					delegate (
						ScheduleEntry apiEntry)
					{
						return new TvScheduleEntry(apiEntry, timeZoneInfo);
					})
				.OrderBy(
					(TvScheduleEntry entry) =>
					{
						return entry.Start;
					})
				.ThenBy(
					(TvScheduleEntry entry) =>
					{
						return entry.End;
					})
				.ToList();

			EntriesByDate = GroupByDates(Entries);
			Dates = PullOutDates(EntriesByDate);

			LongDatesSummary = FormatLongDatesSummary(Dates).ToUpper();
		}

		public TvSchedule(
			IList<TvScheduleEntry> entries)
		{
			Entries = entries;

			EntriesByDate = GroupByDates(Entries);
			Dates = PullOutDates(EntriesByDate);

			LongDatesSummary = FormatLongDatesSummary(Dates).ToUpper();
			// An empty schedule gives a default date here, so ShortDateSummary becomes "".
			ShortDateSummary = FormatShortDateSummary(Dates.FirstOrDefault()).ToUpper();
		}


		#region Properties

		public IList<TvScheduleEntry> Entries { get; set; }

		public IList<DateTime> Dates { get; set; }

		public string LongDatesSummary { get; set; }
		public string ShortDateSummary { get; set; }

		#endregion



		#region Special Things

		public Dictionary<DateTime, List<TvScheduleEntry>> EntriesByDate { get; set; }
		#endregion


		#region Private Methods

		/// <summary>
		/// The first and last dates in the list are taken as the ends of the range. Shared parts
		/// are printed once. For example, 3 and 5 March of one year give "March 3 - 5,
		/// &lt;year&gt;", and 30 March to 2 April give "March 30 - April 2, &lt;year&gt;". An empty
		/// list gives "".
		/// </summary>
		private static string FormatLongDatesSummary(
			IList<DateTime> dates)
		{
			try
			{
				var startDate = dates.FirstOrDefault();
				var endDate = dates.LastOrDefault();

				if (startDate == default && endDate == default)
				{
					return "";
				}
				else if (startDate == default)
				{
					return $"{endDate:MMMM d, yyyy}";
				}
				else if (endDate == default)
				{
					return $"{startDate:MMMM d, yyyy}";
				}
				else if (startDate.Year != endDate.Year)
				{
					return $"{startDate:MMMM d, yyyy} - {endDate:MMMM d, yyyy}";
				}
				else if (startDate.Month != endDate.Month)
				{
					return $"{startDate:MMMM d} - {endDate:MMMM d, yyyy}";
				}
				else if (startDate.Day != endDate.Day)
				{
					return $"{startDate:MMMM d} - {endDate:d, yyyy}";
				}
				else
				{
					return $"{startDate:MMMM d, yyyy}";
				}
			}
			catch (Exception ex)
			{
				MessageHandler.SendErrorMessage(ex, false);
				
				return "";
			}
		}

		/// <summary>
		/// The date is prefixed with "Today: " when it matches the current local date.
		/// </summary>
		public static string FormatShortDateSummary(
			DateTime date)
		{
			if (date == default)
			{
				return "";
			}

			var dateSummary = $"{date:MMMM d, yyyy}";

			if (DateTime.Now.Date == date.Date)
			{
				dateSummary = "Today: " + dateSummary;
			}

			return dateSummary;
		}

		/// <summary>
		/// GroupBy buckets entries by DateComparer's hash, which is the start date, and then
		/// confirms membership with Equals. Because the input is sorted first, each group's key
		/// entry is its earliest start, so the dictionary key is that start's date.
		/// </summary>
		private static Dictionary<DateTime, List<TvScheduleEntry>> GroupByDates(
			IList<TvScheduleEntry> entries)
		{
			return (entries ?? Enumerable.Empty<TvScheduleEntry>())
				.OrderBy(
					(TvScheduleEntry entry) =>
					{
						return entry.Start;
					})
				.ThenBy(
					(TvScheduleEntry entry) =>
					{
						return entry.End;
					})
				.GroupBy(
					(TvScheduleEntry entry) =>
					{
						return entry;
					},
					new DateComparer())
				.ToDictionary(
					(IGrouping<TvScheduleEntry, TvScheduleEntry> grouping) =>
					{
						return grouping.Key.Start.Date;
					},
					(IGrouping<TvScheduleEntry, TvScheduleEntry> grouping) =>
					{
						return grouping.ToList();
					});
		}

		private static IList<DateTime> PullOutDates(
			Dictionary<DateTime, List<TvScheduleEntry>> entriesByDate)
		{
			return entriesByDate
				.Keys
				.ToList();
		}

		#endregion


		#region Private Classes

		private class DateComparer : IEqualityComparer<TvScheduleEntry>
		{
			/// <summary>
			/// Two entries count as equal if they start on the same date, or if the first ends on
			/// the date the second starts. Two null entries compare equal because both dates are
			/// null.
			/// </summary>
			public bool Equals(
				TvScheduleEntry firstEntry,
				TvScheduleEntry secondEntry)
			{
				try
				{
					var firstEntryStartDate = firstEntry?.Start.Date;
					var firstEntryEndDate = firstEntry?.End.Date;
					var secondEntryStartDate = secondEntry?.Start.Date;

					return (firstEntryStartDate == secondEntryStartDate)
						|| (firstEntryEndDate == secondEntryStartDate);
				}
				catch (Exception ex)
				{
					MessageHandler.SendErrorMessage(ex, false);
					
					return false;
				}
			}

			public int GetHashCode(
				TvScheduleEntry obj)
			{
				var dateTime = obj.Start;

				return dateTime.Date.GetHashCode();
			}
		}
		#endregion
	}
}
