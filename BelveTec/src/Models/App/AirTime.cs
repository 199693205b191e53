/*
 * Holds one air time record in a chosen time zone. The second constructor copies keys, network and
 * title from an Eastern-time source record and converts its start and end to offset values in the
 * target zone.
 */
using System;

using BelveTec.Models.Converters;

namespace BelveTec.Models.App
{
    using System.Diagnostics;

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class AirTime
    {
        /// <summary>
        /// The parameterless constructor leaves both times at DateTimeOffset.MinValue and both
        /// strings null, and AirTimeComparer hashes those defaults as zero.
        /// </summary>
        public AirTime()
        {
        }

        public AirTime(TELRATEC.Scoring.Common.Models.AirTime easternAirTime, TimeZoneInfo timeZoneInfo)
        {
            Key = easternAirTime.Key;
            EventKey = easternAirTime.EventKey;
            // Start and end are converted separately, so each gets the Eastern offset in force at
            // its own moment.
            StartTime = DateTimeConverters.EasternToTimeZoneOffset(easternAirTime.StartTime, timeZoneInfo);
            EndTime = DateTimeConverters.EasternToTimeZoneOffset(easternAirTime.EndTime, timeZoneInfo);
            Network = easternAirTime.Network;
            Title = easternAirTime.Title;
        }

        public int Key { get; set; }

        public int EventKey { get; set; }

        public DateTimeOffset StartTime { get; set; }

        public DateTimeOffset EndTime { get; set; }

        public string Network { get; set; }

        public string Title { get; set; }

        private string DebuggerDisplay =>
            $"{StartTime.ToString("ddd M/d/yyyy hh:mm tt zzzz")} - " +
            $"{EndTime.ToString("ddd M/d/yyyy hh:mm tt zzzz")} - " +
            $"K {Key} - E {EventKey} - N {Network} - T {Title}";
    }
}
