/*
 * Builds three levels in the named zone: rounds, then tee-time slots within each round, then the
 * TeeTimeGroup entries sharing a slot, ordered by start hole.
 */
namespace BelveTec.Models.Groupers
{
    using Converters;
    using BelveTec.Models.App;

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using TELRATEC.Scoring.Common.Models;

    public static class TeeTimesGroupers
    {
        public static IList<List<List<TeeTimeGroup>>> GroupTeeTimesByRoundTimeAndHole(IEnumerable<EventTeetime> pairings, string timeZoneId)
        {
            var timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);

            return pairings.Select(pairingUtc => new TeeTimeGroup(pairingUtc, timeZoneInfo))
                    .OrderBy(pairingOffset => pairingOffset.Round)
                    .ThenBy(pairing => pairing.TeeTimeOffset)
                    .ThenBy(pairing => pairing.StartHole)
                    .GroupBy(pairing => new { pairing.Round, pairing.TeeTimeOffset })
                    .Select(group => group.ToList())
                    .ToList()
                    .GroupBy(pairing => pairing[0].Round)
                    .Select(group => group.ToList()).ToList();
        }
    }
}
