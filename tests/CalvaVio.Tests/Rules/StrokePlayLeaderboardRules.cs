/*
 * Tests StrokePlayLeaderboard, which is built from a service Leaderboard, a golfer ID that marks
 * the winner and a time-zone id. The tests cover row order, ties, Position and SortPosition, the
 * display strings for scores, holes and names, the conversion of tee times, the playoff table and
 * the sharing out of scorecards. Golfer builds a row with only the fields under test. Board builds
 * a stroke-play board with only its round status set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelveTec;
using BelveTec.Models.App;
using TELRATEC.Scoring.Common.Models;
using Xunit;

namespace CalvaVio.Tests.Rules
{
    /// <summary>
    /// Order, ties, ranks and display strings of the stroke-play leaderboard (011), built as
    /// ObveFenService builds it once the service has answered.
    /// </summary>
    public class StrokePlayLeaderboardRules
    {
        public StrokePlayLeaderboardRules()
        {
            // The app builds the service first; its constructor sets the Eastern zone the
            // leaderboard's tee times are read in. No request is made.
            new ObveFenService("http://127.0.0.1:9/", "user", "pass", null);
        }

        /// <summary>
        /// A null sortHelp stands for a golfer with no position yet.
        /// </summary>
        static LeaderboardGolfer Golfer(int id, string first, string last, int? sortHelp, int par = 0,
            string status = null, string teeTime = null, int? thru = null, int? today = null)
            => new LeaderboardGolfer
            {
                GolferId = id, FirstName = first, LastName = last, SortHelp = sortHelp, OverallPar = par,
                Status = status, TeeTime = teeTime, ThruHole = thru, TodayPar = today
            };

        static Leaderboard Board(string roundStatus, params LeaderboardGolfer[] golfers)
        {
            var board = new Leaderboard { ScoringType = "StrokePlay", RoundStatus = new RoundStatus { Status = roundStatus } };
            board.Golfers.AddRange(golfers);
            return board;
        }

        [Fact]
        public void RanksPlayingGolfersThenNotStartedThenStatusesInStatusOrder()
        {
            // Golfers with a number come first, in SortHelp order. Next come golfers with no
            // number ("-", 998), then 999 with no status (MDF). After them come cut, disqualified
            // and withdrawn, matched regardless of case. An unknown status comes last and is shown
            // as given. A status outranks a number, so the withdrawn golfer with 40 still sorts
            // after the cut golfer.
            var board = Board("In-Progress",
                Golfer(1, "Wd", "Golfer", 40, status: "withdrawn"),
                Golfer(2, "Third", "Golfer", 3, par: -2),
                Golfer(3, "Late", "Golfer", null),
                Golfer(4, "Cut", "Golfer", 999, status: "cut"),
                Golfer(5, "Bob", "Lead", 1, par: -5),
                Golfer(6, "Al", "Lead", 1, par: -5),
                Golfer(7, "Mdf", "Golfer", 999),
                Golfer(8, "Dq", "Golfer", 999, status: "Disqualified"),
                Golfer(9, "Odd", "Golfer", 999, status: "Retired"));

            var rows = new StrokePlayLeaderboard(board, 0, "UTC").GolferList;

            Assert.Equal(new[] { "Al", "Bob", "Third", "Late", "Mdf", "Cut", "Dq", "Wd", "Odd" }, rows.Select(r => r.FirstNameLastName.Split(' ')[0]));
            // The two golfers sharing 1 both show T1, and the next golfer shows 3, not 2.
            Assert.Equal(new[] { "T1", "T1", "3", "-", "MDF", "CUT", "DQ", "WD", "Retired" }, rows.Select(r => r.Position));
            Assert.Equal(new[] { 1, 1, 3, 998, 999, 999, 999, 999, 999 }, rows.Select(r => r.SortPosition));
        }

        /// <summary>
        /// All three golfers share 2. Once play is in progress or final, the expected rows are in
        /// first-name order. With Start or no status they are in tee-time order: 8:05, 9:10, 10:40.
        /// </summary>
        [Theory]
        [InlineData("In-Progress", "Amy Zed,Ben Young,Cal Xu")]
        [InlineData("Final", "Amy Zed,Ben Young,Cal Xu")]
        [InlineData("Start", "Cal Xu,Ben Young,Amy Zed")]
        [InlineData(null, "Cal Xu,Ben Young,Amy Zed")]
        public void TiesGoByNameOncePlayHasStartedAndByTeeTimeBefore(string roundStatus, string expected)
        {
            var board = Board(roundStatus,
                Golfer(1, "Ben", "Young", 2, teeTime: "9:10 AM ET"),
                Golfer(2, "Amy", "Zed", 2, teeTime: "10:40 AM ET"),
                Golfer(3, "Cal", "Xu", 2, teeTime: "8:05 AM ET"));

            var rows = new StrokePlayLeaderboard(board, 0, "UTC").GolferList;

            Assert.Equal(expected, string.Join(",", rows.Select(r => r.FirstNameLastName)));
        }

        [Fact]
        public void ShowsScoresNamesAndWinnerForDisplay()
        {
            var board = Board("In-Progress",
                Golfer(10, "John", "Smith", 1, par: -4, thru: 18, today: -2),
                Golfer(11, "Ann", "Lee", 2, par: 3, thru: 7, today: 0),
                Golfer(12, "", "Park", 3, par: 0, thru: 9, today: 1),
                Golfer(13, "Out", "Early", 999, par: 8, status: "CUT", thru: 18, today: 4),
                Golfer(14, "Not", "Yet", null, thru: 0, today: 0));

            // A winner ID of 10 marks only the first row as the winner.
            var rows = new StrokePlayLeaderboard(board, 10, "UTC").GolferList;

            // Par is shown as a signed number, with 0 as E; a golfer with no position has par 0
            // and so also shows E. A thru hole of 18 shows F. The cut golfer and the golfer who
            // has not started both show empty thru and today values.
            Assert.Equal(new[] { "-4", "+3", "E", "E", "+8" }, rows.Select(r => r.OverallParDisplay));
            Assert.Equal(new[] { "F", "7", "9", "", "" }, rows.Select(r => r.ThruHoleDisplay));
            Assert.Equal(new[] { "-2", "E", "+1", "", "" }, rows.Select(r => r.RoundParDisplay));
            Assert.Equal(new[] { true, false, false, false, false }, rows.Select(r => r.IsWinner));
            var smith = rows[0];
            // The name is expected in four forms: initial and last name, full name, "Last, First"
            // and "Last, Initial".
            Assert.Equal(("J. Smith", "John Smith", "Smith, John", "Smith, J"),
                (smith.FirstLetterLastName, smith.FirstNameLastName, smith.LastNameFirstName, smith.LastNameFirstLetter));
            var park = rows[2];
            // With an empty first name every form reduces to the last name alone, with no leftover
            // comma, period or space.
            Assert.Equal(("Park", "Park", "Park", "Park"),
                (park.FirstLetterLastName, park.FirstNameLastName, park.LastNameFirstName, park.LastNameFirstLetter));
        }

        [Theory]
        [InlineData("America/New_York", 8, 5)]
        [InlineData("America/Los_Angeles", 5, 5)]
        public void ShowsEasternTeeTimesInTheEventZone(string timeZoneId, int hour, int minute)
        {
            // "8:05 AM ET" is read as Eastern time, so it shows as 08:05 in New York and 05:05 in
            // Los Angeles. A golfer with no tee-time text gets null.
            var board = Board("Start", Golfer(1, "Tee", "Time", null, teeTime: "8:05 AM ET"), Golfer(2, "No", "Time", null));

            var rows = new StrokePlayLeaderboard(board, 0, timeZoneId).GolferList;

            var teeTime = rows.Single(r => r.GolferId == 1).TeeTime.Value;
            Assert.Equal((hour, minute), (teeTime.Hour, teeTime.Minute));
            Assert.Equal(TimeZoneInfo.FindSystemTimeZoneById(timeZoneId).GetUtcOffset(teeTime), teeTime.Offset);
            Assert.Null(rows.Single(r => r.GolferId == 2).TeeTime);
        }

        [Fact]
        public void BuildsThePlayoffTableAndGivesEachGolferItsScorecards()
        {
            // Both golfers tied at 1 on a final board are in name order, so the rows come out as
            // golfer 1, golfer 2, golfer 3.
            var board = Board("Final", Golfer(1, "Ann", "Lee", 1), Golfer(2, "Bo", "Kim", 1), Golfer(3, "Cy", "Day", 3));
            board.Scorecards.Add(new Scorecard { GolferId = 2 });
            board.Scorecards.Add(new Scorecard { GolferId = 1 });
            board.Scorecards.Add(new Scorecard { GolferId = 2 });
            PlayOffRound Round(string first, string last, params string[] scores) => new PlayOffRound
            {
                BriefGolfer = new BriefGolfer { FirstName = first, LastName = last },
                PlayOffHole = scores.Select(s => new PlayOffHole { Score = s }).ToList()
            };
            board.PlayOff = new PlayOff
            {
                Holes = new List<PlayOffHole> { new PlayOffHole { Hole = "18", Par = "Par 4" }, new PlayOffHole { Hole = "17", Par = "Par 3" } },
                PlayOffRounds = new List<PlayOffRound> { Round("Ann", "Lee", "4", "2"), Round("Bo", "Kim", "4", "3") }
            };

            var leaderboard = new StrokePlayLeaderboard(board, 1, "UTC");

            // The first row is a header of HOLE, PAR and the golfers' names. Each hole then adds a
            // row, with "Par 4" reduced to 4, followed by each golfer's score for that hole in
            // column order.
            Assert.Equal(new[] { "HOLE|PAR|Ann Lee|Bo Kim", "18|4|4|4", "17|3|2|3" },
                leaderboard.PlayOffList.Select(row => string.Join("|", row)));
            // Each golfer gets the scorecards whose GolferId matches, in any order: golfer 2 gets
            // two, golfer 1 one and golfer 3 none.
            Assert.Equal(new[] { 1, 2, 0 }, leaderboard.GolferList.Select(g => g.ScoreCards.Count));
            Assert.All(leaderboard.GolferList, g => Assert.All(g.ScoreCards, s => Assert.Equal((int)g.GolferId, s.GolferId)));
            // A board with no playoff gives an empty list rather than null.
            Assert.Empty(new StrokePlayLeaderboard(Board("Final", Golfer(1, "A", "B", 1)), 0, "UTC").PlayOffList);
        }
    }
}
