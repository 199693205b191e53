/*
 * Checks the date helpers and the golf-id user model with fixed inputs. Times are parsed as UTC or
 * built with the local offset, so the expected text holds on any machine. Both relative-time
 * arguments are passed explicitly, so the results never depend on the clock.
 */
using System;
using System.Globalization;
using System.Text;
using CalvaVio.Forms.Data.Helpers;
using CalvaVio.Forms.Data.Models;
using Xunit;

namespace CalvaVio.Tests.Data
{
    public class HelpersTests
    {
        [Theory]
        [InlineData("2021-03-04T12:00:00", "2021-03-04T12:00:30", "Now")]
        [InlineData("2021-03-04T12:00:00", "2021-03-04T11:00:00", "")]
        [InlineData("2021-03-04T10:55:00", "2021-03-04T12:00:00", "1 hour ago")]
        [InlineData("2021-03-04T11:55:00", "2021-03-04T12:00:00", "5 minutes ago")]
        [InlineData("2021-03-01T12:00:00", "2021-03-04T12:00:00", "3 days ago")]
        [InlineData("2021-03-01T12:00:00", "2021-03-21T12:00:00", "2 weeks ago")]
        [InlineData("2020-11-20T12:00:00", "2021-01-10T12:00:00", "1 month ago")]
        [InlineData("2020-03-05T12:00:00", "2021-03-04T12:00:00", "11 months ago")]
        [InlineData("2020-03-04T12:00:00", "2022-03-04T12:00:00", "2 years ago")]
        public void Relative_timestamp_counts_whole_calendar_units(string past, string now, string expected)
        {
            // The appended "Z" makes both strings UTC, so the machine's time zone cannot shift the
            // difference.
            var pastTime = DateTimeOffset.Parse(past + "Z", CultureInfo.InvariantCulture);
            var nowTime = DateTimeOffset.Parse(now + "Z", CultureInfo.InvariantCulture);

            // Now comes first. Thirty seconds gives "Now", a past time after now gives an empty
            // string, and 65 minutes floors to "1 hour ago". Twenty days is "2 weeks ago", 51 days
            // is one whole month, and one day short of a year is still 11 months.
            Assert.Equal(expected, Timestamps.CalculateRelativeTimestamp(nowTime, pastTime));
        }

        [Theory]
        [InlineData(13, 15, "1:00 - 3:00 PM")]
        [InlineData(11, 13, "11:00 AM - 1:00 PM")]
        public void Time_range_names_the_half_of_the_day_once_when_both_ends_share_it(int startHour, int endHour, string expected)
        {
            // The invariant culture fixes how the hours and the AM/PM marker are formatted.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var day = new DateTime(2021, 3, 4);
            // Each end takes the local offset for its own hour, so it reads as that local
            // wall-clock time.
            var start = new DateTimeOffset(day.AddHours(startHour), TimeZoneInfo.Local.GetUtcOffset(day.AddHours(startHour)));
            var end = new DateTimeOffset(day.AddHours(endHour), TimeZoneInfo.Local.GetUtcOffset(day.AddHours(endHour)));

            // A range from 13 to 15 lies wholly in the afternoon, so "PM" is written once. A range
            // from 11 to 13 crosses noon, so both halves are named. The start's zone abbreviation
            // follows the range.
            Assert.Equal($"{expected} {DateTimes.FormatTimeZoneAbbreviation(start)}", DateTimes.FormatTimeRangeWithTimeZoneName(start, end));
        }

        [Fact]
        public void Golf_id_token_gives_the_user_and_its_expiry()
        {
            // A base64 token whose JSON has a data field that is itself JSON with the username and
            // a ttl. The expiry is the issue time 1600000000 plus 3600, which is 1600003600.
            var json = "{\"data\":\"{\\\"username\\\":\\\"alee\\\",\\\"ttl\\\":3600}\",\"iat\":1600000000}";
            var user = new GNGolfIdUserInfo(Convert.ToBase64String(Encoding.UTF8.GetBytes(json)));
            user.SetGNUserInfo(new GnUserInfo { FirstName = "ann", LastName = "lee", CustomerGuid = "g-1" });
            // A second update with an empty first name and a null guid is expected to keep the
            // earlier guid and initials.
            user.SetGNUserInfo(new GnUserInfo { FirstName = "", CustomerGuid = null });

            Assert.Equal("alee", user.Username);
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1600003600).DateTime, user.Expires);
            Assert.Equal(("g-1", "AL"), (user.GUID, user.GetInitials()));
        }
    }
}
