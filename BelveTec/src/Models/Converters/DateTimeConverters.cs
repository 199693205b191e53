/*
 * Converts wall-clock times from Eastern time or UTC into DateTimeOffset values in a requested
 * zone. The source offset is attached first, so ConvertTime shifts the real instant.
 */
namespace BelveTec.Models.Converters
{
    using System;

    using static BelveTec.ObveFenService;

    public static class DateTimeConverters
    {
        public static DateTimeOffset EasternToTimeZoneOffset(DateTime easternDateTime, TimeZoneInfo timeZoneInfo)
        {
            // The offset for this date honors daylight time: 14:00 at -04:00 becomes 11:00 -07:00.
            var easternUtcOffset = EasternTimeZone.GetUtcOffset(easternDateTime);
            var easternOffset = new DateTimeOffset(easternDateTime, easternUtcOffset);
            var convertedOffset = TimeZoneInfo.ConvertTime(easternOffset, timeZoneInfo);

            return convertedOffset;
        }

        public static DateTimeOffset UniversalToTimeZoneOffset(DateTime utcDateTime, TimeZoneInfo timeZoneInfo)
        {
            // SpecifyKind relabels the value as UTC without moving its clock time, which gives a
            // zero offset.
            var utcOffset = new DateTimeOffset(DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc));
            var convertedOffset = TimeZoneInfo.ConvertTime(utcOffset, timeZoneInfo);

            return convertedOffset;
        }
    }
}
