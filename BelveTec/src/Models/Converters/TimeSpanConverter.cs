/*
 * Turns time strings into DateTimeOffset values in a target zone. One method handles an Eastern
 * clock time with an " ET" suffix, and the other converts a full date-time string as parsed.
 */
namespace BelveTec.Models.Converters
{
    using System;
    using System.Globalization;
    using static BelveTec.ObveFenService;

    public static class TimeSpanConverter
    {
        public static DateTimeOffset? EasternTimeSpanToTimeZone(this string easternTimeStr, TimeZoneInfo localTimeZoneInfo)
        {
            DateTimeOffset? localTeeTime;

            // Null or empty input, input made only of " ET", and any exception all yield null
            // rather than an error.
            try
            {
                if (string.IsNullOrEmpty(easternTimeStr))
                {
                    localTeeTime = null;
                }
                else
                {
                    // Splitting on " ET" strips the suffix: "7:45 PM ET" gives ["7:45 PM"], while
                    // " ET" alone gives an empty array.
                    var parsedTime = easternTimeStr.Split(new[] {" ET"}, StringSplitOptions.RemoveEmptyEntries);
                    if (parsedTime.Length < 1)
                    {
                        localTeeTime = null;
                    }
                    else
                    {
                        // The format holds no date, so the parsed value takes the current date,
                        // and the Eastern offset below is today's.
                        DateTime.TryParseExact(parsedTime[0], "h:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None,
                            out var easternTeeTime);

                        var easternUtcOffset = EasternTimeZone.GetUtcOffset(easternTeeTime);
                        var easternOffset = new DateTimeOffset(easternTeeTime, easternUtcOffset);
                        var convertedTeeTime = TimeZoneInfo.ConvertTime(easternOffset, localTimeZoneInfo);

                        localTeeTime = convertedTeeTime;
                    }
                }
            }
            catch (Exception)
            {
                localTeeTime = null;
            }

            return localTeeTime;
        }

        public static DateTimeOffset UniversalTimeSpanToTimeZone(this string utcTimeSpanStr, TimeZoneInfo timeZoneInfo)
        {
            // The result keeps whatever offset the string carried, and ConvertTime moves that
            // instant into the target zone.
            DateTimeOffset.TryParse(utcTimeSpanStr, out var utcOffset);
            var convertedOffset = TimeZoneInfo.ConvertTime(utcOffset, timeZoneInfo);

            return convertedOffset;
        }
    }
}
