/*
 * Converts Eastern air times into the named zone and sorts them by start, then end. It then drops
 * exact duplicates with AirTimeComparer and splits the rest into one list per local calendar date.
 */
namespace BelveTec.Models.Groupers
{
    using Converters;
    using BelveTec.Models.App;
    using Comparers;

    using System;
    using System.Linq;
    using System.Collections.Generic;

    public static class AirTimesGroupers
    {
        public static IList<List<AirTime>> GroupAirTimesByDate(IEnumerable<TELRATEC.Scoring.Common.Models.AirTime> airTimes, string timeZoneId)
        {
            var timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);

            return airTimes.Select(easternAirTime => new AirTime(easternAirTime, timeZoneInfo))
                           .OrderBy(airTime => airTime.StartTime)
                           .ThenBy(airTime => airTime.EndTime)
                           .Distinct(new AirTimeComparer())
                           .GroupBy(airTime => airTime.StartTime.Date)
                           .Select(group => group.ToList())
                           .ToList();
        }
    }
}
