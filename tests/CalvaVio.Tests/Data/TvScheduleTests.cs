/*
 * Checks how schedule entries are ordered, grouped by local day and summarised, and how a single
 * entry picks its heading, time text and live-event flag. Entries are built from local wall-clock
 * times, so the expected days and times hold in any time zone. The constructor fixes the culture
 * for the month names and AM/PM text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CalvaVio.Forms.Data.Models;
using VelviVel.Models.Responses;
using Xunit;

namespace CalvaVio.Tests.Data
{
    public class TvScheduleTests
    {
        public TvScheduleTests()
        {
            // xUnit builds a new instance for each test, so every test starts with the invariant
            // culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>An API entry that starts and ends at the given local wall-clock times.</summary>
        static ScheduleEntry Entry(string id, DateTime localStart, DateTime localEnd, string program = null,
            string title = "Show", bool pgaTourLive = false, params string[] players)
        {
            // Each player name is split on its space into first and last name. Start and end carry
            // the local offset for their own time, so they stay the given wall-clock times.
            return new ScheduleEntry
            {
                Id = id,
                PgaTourLive = pgaTourLive,
                Players = players.Select(p => new Player { FirstName = p.Split(' ')[0], LastName = p.Split(' ')[1] }).ToList(),
                Schedule = new Schedule
                {
                    Program = program,
                    Title = title,
                    Start = new TimeStamps { Utc = new DateTimeOffset(localStart, TimeZoneInfo.Local.GetUtcOffset(localStart)) },
                    End = new TimeStamps { Utc = new DateTimeOffset(localEnd, TimeZoneInfo.Local.GetUtcOffset(localEnd)) }
                }
            };
        }

        [Fact]
        public void Entries_are_sorted_by_start_then_end_and_grouped_by_local_day()
        {
            var day = new DateTime(2021, 3, 4);
            // The entries are supplied out of order on purpose.
            var schedule = new TvSchedule(new List<ScheduleEntry>
            {
                Entry("late", day.AddHours(14), day.AddHours(16)),
                Entry("next-day", day.AddDays(1).AddHours(12), day.AddDays(1).AddHours(14)),
                Entry("long", day.AddHours(12), day.AddHours(13)),
                Entry("short", day.AddHours(12), day.AddHours(12.5)),
            });

            // The short and long entries both start at 12, and the short one ends earlier at
            // 12:30, so it sorts first. The 14:00 entry follows, then the next day's entry.
            Assert.Equal(new[] { "short", "long", "late", "next-day" }, schedule.Entries.Select(e => e.Id));
            // Each local day that has an entry appears once, in order.
            Assert.Equal(new[] { day, day.AddDays(1) }, schedule.Dates);
            Assert.Equal(new[] { "short", "long", "late" }, schedule.EntriesByDate[day].Select(e => e.Id));
            // Both days share a month and year, so these are written only once, around the day
            // range.
            Assert.Equal("MARCH 4 - 5, 2021", schedule.LongDatesSummary);
        }

        [Theory]
        [InlineData("2021-03-04", "2021-03-04", "MARCH 4, 2021")]
        [InlineData("2021-03-31", "2021-04-01", "MARCH 31 - APRIL 1, 2021")]
        [InlineData("2021-12-31", "2022-01-01", "DECEMBER 31, 2021 - JANUARY 1, 2022")]
        public void Long_dates_summary_repeats_only_what_differs(string first, string last, string expected)
        {
            // The same day gives a single date, and different months repeat the month. A change of
            // year repeats the year as well.
            var firstDay = DateTime.Parse(first, CultureInfo.InvariantCulture);
            var lastDay = DateTime.Parse(last, CultureInfo.InvariantCulture);
            var schedule = new TvSchedule(new List<ScheduleEntry>
            {
                Entry("a", firstDay.AddHours(10), firstDay.AddHours(11)),
                Entry("b", lastDay.AddHours(12), lastDay.AddHours(13)),
            });

            Assert.Equal(expected, schedule.LongDatesSummary);
        }

        [Fact]
        public void Entry_takes_program_as_heading_and_counts_pga_tour_live_only_with_players()
        {
            var day = new DateTime(2021, 3, 4);
            // A start 14.25 hours into the day is 2:15 PM, the expected TimeSummary.
            var withProgram = new TvScheduleEntry(Entry("1", day.AddHours(14.25), day.AddHours(15), program: "Evening Desk",
                title: "Live From", pgaTourLive: true), TimeZoneInfo.Local);
            var withPlayers = new TvScheduleEntry(Entry("2", day.AddHours(9), day.AddHours(10), title: "Round 1",
                pgaTourLive: true, players: new[] { "Ann Lee", "Bo Kim" }), TimeZoneInfo.Local);

            // With a program set, the program is the heading and the title stays. A live flag with
            // no players does not make it a live event.
            Assert.Equal(("Evening Desk", "Live From", true), (withProgram.Program, withProgram.Title, withProgram.HasTitle));
            Assert.Equal("2:15 PM", withProgram.TimeSummary);
            Assert.False(withProgram.IsPgaTourLiveEvent);

            // Without a program, the title moves into Program, Title becomes empty and HasTitle is
            // false.
            Assert.Equal(("Round 1", "", false), (withPlayers.Program, withPlayers.Title, withPlayers.HasTitle));
            // The featured players are full names joined by a comma and a space.
            Assert.Equal("Ann Lee, Bo Kim", withPlayers.FeaturedPlayers);
            Assert.True(withPlayers.IsPgaTourLiveEvent);
        }

        [Fact]
        public void Short_date_summary_marks_today()
        {
            // Today's date gets a "Today: " prefix, and any other date uses the plain
            // month-day-year form. A default DateTime gives an empty string.
            Assert.Equal("Today: " + DateTime.Now.ToString("MMMM d, yyyy"), TvSchedule.FormatShortDateSummary(DateTime.Now));
            Assert.Equal("March 4, 2021", TvSchedule.FormatShortDateSummary(new DateTime(2021, 3, 4)));
            Assert.Equal("", TvSchedule.FormatShortDateSummary(default));
        }
    }
}
