/*
 * Checks feed models on their own: Streams turns a numeric status into a StreamType, reads its
 * start text as UTC and picks a playable URL, Alerts filters its entries against a moment it is
 * given, and ResourceManager builds an RSS string. Each test builds its model with an object
 * initializer and reads one computed property or static result, so no state is shared and the
 * order of calls does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValtaBex;
using VelviVel.Models.Responses;
using Xunit;

namespace CalvaVio.Tests.Rules
{
    /// <summary>
    /// Live-stream status and start date (012), active alerts (009) and the media RSS that
    /// SignUrlService signs (017).
    /// </summary>
    public class FeedRules
    {
        /// <summary>
        /// Statuses that are not mapped, here 2 and 9, are expected to fall back to Undefined
        /// rather than throw.
        /// </summary>
        [Theory]
        [InlineData(0, StreamType.Highlight)]
        [InlineData(1, StreamType.Upcoming)]
        [InlineData(3, StreamType.Live)]
        [InlineData(5, StreamType.Replay)]
        [InlineData(2, StreamType.Undefined)]
        [InlineData(9, StreamType.Undefined)]
        public void MapsTheFeedStatusToAStreamType(long status, StreamType expected)
        {
            Assert.Equal(expected, new Streams { Status = status }.Type);
        }

        [Fact]
        public void ReadsTheStartAsUtcAndShowsItInLocalTime()
        {
            // The start text has a yyyyMMdd-HHmm shape, so "20240301-1930" stands for 1 March 2024
            // at 19:30 UTC.
            var stream = new Streams { Start = "20240301-1930" };

            // StartDate comes back with Local kind, so converting it back to UTC has to give the
            // same instant whatever zone the test machine uses.
            Assert.Equal(DateTimeKind.Local, stream.StartDate.Kind);
            Assert.Equal(new DateTime(2024, 3, 1, 19, 30, 0, DateTimeKind.Utc), stream.StartDate.ToUniversalTime());
        }

        /// <summary>
        /// The URLs are tried in the order ott, ios, android, backup, failover, and the first
        /// non-null one wins. When all five are null the result is an empty string, not null.
        /// </summary>
        [Theory]
        [InlineData("ott", "ios", "android", "backup", "failover", "ott")]
        [InlineData(null, null, "android", "backup", "failover", "android")]
        [InlineData(null, null, null, null, "failover", "failover")]
        [InlineData(null, null, null, null, null, "")]
        public void PlaysTheFirstStreamUrlGiven(string ott, string ios, string android, string backup, string failover, string expected)
        {
            var stream = new Streams { OttStreamUrl = ott, IosStreamUrl = ios, AndroidStreamUrl = android, BackupUrl = backup, FailoverStreamUrl = failover };

            Assert.Equal(expected, stream.StreamPath);
        }

        /// <summary>
        /// The test implies that both ends of an alert are exclusive. At 00:00Z on 1 July entry 1
        /// is only just starting and nothing is active. At 00:00Z on 2 July entry 1 has just ended,
        /// leaving only entry 2. The moment 16:00+02:00 is 14:00Z, which is inside both entries 1
        /// and 2. Entry 3 ends before it starts, so it never appears.
        /// </summary>
        [Theory]
        [InlineData("2024-06-30T23:00:00Z", "")]
        [InlineData("2024-07-01T00:00:00Z", "")]
        [InlineData("2024-07-01T06:00:00Z", "1")]
        [InlineData("2024-07-01T16:00:00+02:00", "1,2")]
        [InlineData("2024-07-02T00:00:00Z", "2")]
        [InlineData("2024-07-03T00:00:00Z", "")]
        public void KeepsOnlyAlertsBetweenTheirStartAndEnd(string now, string expectedIds)
        {
            Alert Entry(int id, string start, string end)
                => new Alert { Id = id, Time = new Time { Start = DateTimeOffset.Parse(start), End = DateTimeOffset.Parse(end) } };
            var alerts = new Alerts
            {
                Entries = new List<Alert>
                {
                    Entry(1, "2024-07-01T00:00:00Z", "2024-07-02T00:00:00Z"),
                    Entry(2, "2024-07-01T12:00:00Z", "2024-07-03T00:00:00Z"),
                    Entry(3, "2024-07-02T00:00:00Z", "2024-07-01T00:00:00Z"),
                }
            };

            // The moment is passed in as an argument, so the result does not depend on the clock.
            var active = alerts.GetActiveAlerts(DateTimeOffset.Parse(now));

            Assert.Equal(expectedIds, string.Join(",", active.Select(a => a.Id)));
        }

        /// <summary>
        /// When addRating is true, a media:rating element follows the guid. The expected title also
        /// loses the ampersand and the non-ASCII letters, while the spaces around them stay in
        /// place.
        /// </summary>
        [Theory]
        [InlineData("Live & Año ñ", true,
            "<rss version=\"2.0\" xmlns:media=\"http://search.yahoo.com/mrss/\"><channel><title>golf</title><item><title>Live  Ao </title><guid>pid-1</guid><media:rating scheme=\"urn:vchip\">TV-PG</media:rating></item></channel></rss>")]
        [InlineData("Round 1", false,
            "<rss version=\"2.0\" xmlns:media=\"http://search.yahoo.com/mrss/\"><channel><title>golf</title><item><title>Round 1</title><guid>pid-1</guid></item></channel></rss>")]
        public void BuildsTheMediaRssWithoutCharactersThatBreakTheUrl(string title, bool addRating, string expected)
        {
            Assert.Equal(expected, ResourceManager.ResourceManager.ToRssString("golf", "pid-1", title, addRating));
        }
    }
}
