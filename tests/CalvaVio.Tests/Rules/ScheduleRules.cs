/*
 * Checks the two static groupers that ObveFenService feeds. TeeTimesGroupers nests pairings by
 * round, then tee time, then start hole. AirTimesGroupers splits air-time slots into days in the
 * local zone. Both take a time-zone id and return times carrying that zone's offset. The
 * constructor creates an ObveFenService and throws it away before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelveTec;
using BelveTec.Models.Groupers;
using TELRATEC.Scoring.Common.Models;
using Xunit;
using ServiceAirTime = TELRATEC.Scoring.Common.Models.AirTime;

namespace CalvaVio.Tests.Rules
{
    /// <summary>
    /// Tee-time and air-time grouping (011), as ObveFenService hands the service lists to them.
    /// </summary>
    public class ScheduleRules
    {
        public ScheduleRules()
        {
            new ObveFenService("http://127.0.0.1:9/", "user", "pass", null);
        }

        /// <summary>
        /// Pairing builds an EventTeetime from a UTC tee-time string with the given number of
        /// placeholder golfers, 3 by default, whose IDs run from 0 to n-1.
        /// </summary>
        static EventTeetime Pairing(int round, string teeTimeUtc, int startHole, int golfers = 3)
            => new EventTeetime
            {
                Round = round, TeetimeUTC = teeTimeUtc, StartHole = startHole,
                Golfers = Enumerable.Range(0, golfers).Select(i => new BriefGolfer { GolferId = i }).ToList()
            };

        [Fact]
        public void GroupsTeeTimesByRoundThenTimeWithHolesInOrder()
        {
            // The input is deliberately out of order, with round 2 first and hole 10 before hole
            // 1, so any ordering in the result has to come from the grouper.
            var pairings = new[]
            {
                Pairing(2, "2024-07-12T12:00:00Z", 1),
                Pairing(1, "2024-07-11T12:10:00Z", 10),
                Pairing(1, "2024-07-11T12:00:00Z", 10, golfers: 2),
                Pairing(1, "2024-07-11T12:00:00Z", 1),
                Pairing(1, "2024-07-11T12:10:00Z", 1),
            };

            var rounds = TeeTimesGroupers.GroupTeeTimesByRoundTimeAndHole(pairings, "America/New_York");

            // 12:00Z in July is 08:00 in New York (UTC-4), which gives "R1[08:00 h1,h10|08:10
            // h1,h10] R2[08:00 h1]".
            Assert.Equal("R1[08:00 h1,h10|08:10 h1,h10] R2[08:00 h1]", string.Join(" ", rounds.Select(round =>
                $"R{round[0][0].Round}[" + string.Join("|", round.Select(time =>
                    $"{time[0].TeeTimeOffset:HH:mm} " + string.Join(",", time.Select(g => "h" + g.StartHole)))) + "]")));
            var first = rounds[0][0][0];
            Assert.Equal(TimeSpan.FromHours(-4), first.TeeTimeOffset.Offset);
            // DateTimeOffset equality compares instants, so this confirms the UTC moment is kept
            // and only the offset changes.
            Assert.Equal(new DateTimeOffset(2024, 7, 11, 12, 0, 0, TimeSpan.Zero), first.TeeTimeOffset);
            // The second group at 08:00 in round 1 is the hole-10 pairing with two golfers, which
            // shows each pairing keeps its own golfer list.
            Assert.Equal(2, rounds[0][0][1].Golfers.Count);
        }

        /// <summary>
        /// The UTC row implies the slot times are read as New York time. 13:00 becomes 17:00. The
        /// slot starting at 20:30 on the 11th becomes 00:30 on the 12th and so moves to the next
        /// day. 08:00 becomes 12:00. The slot with key 1 is listed twice but appears once.
        /// </summary>
        [Theory]
        [InlineData("UTC", "2024-07-11: 17:00-22:00 | 2024-07-12: 00:30-03:00, 12:00-13:00")]
        [InlineData("America/New_York", "2024-07-11: 13:00-18:00, 20:30-23:00 | 2024-07-12: 08:00-09:00")]
        public void GroupsAirTimesByLocalDayInTimeOrderWithoutDuplicates(string timeZoneId, string expected)
        {
            // Slot creates DateTime values without a kind; the expected strings show how they are
            // placed in time.
            ServiceAirTime Slot(int key, int day, int startHour, int startMinute, int endHour)
                => new ServiceAirTime
                {
                    Key = key, EventKey = 9, Network = "TV", Title = "Round " + key,
                    StartTime = new DateTime(2024, 7, day, startHour, startMinute, 0),
                    EndTime = new DateTime(2024, 7, day, endHour, 0, 0)
                };
            var slots = new List<ServiceAirTime>
            {
                Slot(3, 12, 8, 0, 9),
                Slot(2, 11, 20, 30, 23),
                Slot(1, 11, 13, 0, 18),
                Slot(1, 11, 13, 0, 18),
            };

            var days = AirTimesGroupers.GroupAirTimesByDate(slots, timeZoneId);

            Assert.Equal(expected, string.Join(" | ", days.Select(day =>
                $"{day[0].StartTime:yyyy-MM-dd}: " + string.Join(", ", day.Select(a => $"{a.StartTime:HH:mm}-{a.EndTime:HH:mm}")))));
            // Each start's offset has to match the zone's rule at that moment, so summer dates in
            // New York carry -4.
            Assert.All(days.SelectMany(d => d), a => Assert.Equal(TimeZoneInfo.FindSystemTimeZoneById(timeZoneId).GetUtcOffset(a.StartTime), a.StartTime.Offset));
        }
    }
}
