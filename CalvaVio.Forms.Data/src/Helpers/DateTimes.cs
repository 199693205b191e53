/*
 * Formats times and time ranges as local clock text followed by the local time zone's name. Both
 * formatters read TimeZoneInfo.Local for the name. The name is the zone's daylight name when
 * daylight saving applies to the given instant, and its standard name otherwise.
 */
using System;
using CalvaVio.Forms.Data.Logging;


namespace CalvaVio.Forms.Data.Helpers
{
	public static class DateTimes
	{
		public static string FormatTimeRangeWithTimeZoneName(
			DateTimeOffset startTime,
			DateTimeOffset endTime)
		{
			// Hour / 12 is 0 before noon and 1 after, so AM/PM is shown once when both ends fall
			// in the same half of the day. For example, 9:00 and 11:30 give "9:00 - 11:30 AM",
			// while 11:00 and 1:00 PM give "11:00 AM - 1:00 PM".
			var firstPart = (startTime.LocalDateTime.Hour / 12 == endTime.LocalDateTime.Hour / 12)
				? $"{startTime.LocalDateTime:h:mm} - {endTime.LocalDateTime:h:mm tt}"
				: $"{startTime.LocalDateTime:h:mm tt} - {endTime.LocalDateTime:h:mm tt}";
			
			// The zone name comes from the start time only, even if the range crosses a
			// daylight-saving change.
			return $"{firstPart} {FormatTimeZoneAbbreviation(startTime)}";
		}

		public static string FormatTimeWithTimeZoneName(
			DateTimeOffset? nullableDateTimeOffset)
		{
			// A missing time yields an empty string rather than a zone name on its own.
			if (nullableDateTimeOffset == null)
			{
				return "";
			}


			var dateTimeOffset = nullableDateTimeOffset.Value;
			
			return $"{dateTimeOffset.LocalDateTime:h:mm tt} {FormatTimeZoneAbbreviation(dateTimeOffset)}";
		}


		public static string FormatTimeZoneAbbreviation(
			DateTimeOffset dateTimeOffset)
		{
			// The daylight name is used only when it is non-empty; otherwise it falls back to the
			// standard name.
			return (TimeZoneInfo.Local.IsDaylightSavingTime(dateTimeOffset)
					&& !string.IsNullOrEmpty(TimeZoneInfo.Local.DaylightName))
				? TimeZoneInfo.Local.DaylightName ?? ""
				: TimeZoneInfo.Local.StandardName ?? "";
		}




		public static void PrintCurrentTimeZoneInfo()
		{
			var utcTime = DateTime.UtcNow;
			var localTime = DateTime.Now;
			var localTimeZone = TimeZoneInfo.Local;

			OutputWindow.DebugWriteNewLine();
		}

		public static void PrintTimeZoneList()
		{
			var localTimeZone = TimeZoneInfo.Local;
			var systemTimeZones = TimeZoneInfo.GetSystemTimeZones();

			OutputWindow.DebugWriteNewLine();


			foreach (var systemTimeZone in systemTimeZones)
			{

			}
		}
	}
}
