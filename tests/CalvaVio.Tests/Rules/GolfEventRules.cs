/*
 * Tests the app GolfEvent, which is built from a service GolfEvent and a time-zone id. The tests
 * cover which of three leaderboard slots the scoring type fills and the strings derived in
 * EventDetails. Event builds a minimal service event with key 7 and a leaderboard. Details runs
 * the conversion under a chosen current culture and then puts the culture back. xUnit creates a
 * new instance of the class for each test, so the constructor creates an ObveFenService before
 * every conversion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BelveTec;
using BelveTec.Models.App;
using TELRATEC.Scoring.Common.Models;
using Xunit;
using GolfEvent = BelveTec.Models.App.GolfEvent;
using ServiceEvent = TELRATEC.Scoring.Common.Models.GolfEvent;

namespace CalvaVio.Tests.Rules
{
    /// <summary>
    /// Event details and the leaderboard choice, through <c>new BelveTec.Models.App.GolfEvent(serviceEvent, tz)</c>
    /// as ObveFenService converts each service event (011).
    /// </summary>
    public class GolfEventRules
    {
        /// <summary>
        /// The service object is thrown away at once; only the effects of its constructor matter to
        /// the conversions below.
        /// </summary>
        public GolfEventRules()
        {
            new ObveFenService("http://127.0.0.1:9/", "user", "pass", null);
        }

        static ServiceEvent Event(string scoringType = "StrokePlay", RoundStatus roundStatus = null)
            => new ServiceEvent { Key = 7, Leaderboard = new Leaderboard { ScoringType = scoringType, RoundStatus = roundStatus } };

        /// <summary>
        /// Month names and number grouping follow CurrentCulture, so the culture is swapped for the
        /// conversion. The finally block restores it even if the constructor throws, so later tests
        /// are not left running under a different culture.
        /// </summary>
        static EventDetails Details(ServiceEvent serviceEvent, string cultureName = "en-US")
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(cultureName);
            try
            {
                return new GolfEvent(serviceEvent, "America/New_York").EventDetails;
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Stableford fills the stroke-play slot the same way StrokePlay does. An unrecognised
        /// name, or an empty one, maps to Unknown and leaves all three slots empty.
        /// </summary>
        [Theory]
        [InlineData("StrokePlay", EventScoringType.StrokePlay, "stroke")]
        [InlineData("Stableford", EventScoringType.Stableford, "stroke")]
        [InlineData("MatchPlay", EventScoringType.MatchPlay, "match")]
        [InlineData("MedalPlay", EventScoringType.MedalPlay, "medal")]
        [InlineData("Skins", EventScoringType.Unknown, "")]
        [InlineData("", EventScoringType.Unknown, "")]
        public void FillsTheOneLeaderboardTheScoringTypeNames(string scoringType, EventScoringType expected, string filled)
        {
            var serviceEvent = Event(scoringType);
            serviceEvent.Leaderboard.Golfers.Add(new LeaderboardGolfer { GolferId = 3, SortHelp = 1, LastName = "Lee" });

            var golfEvent = new GolfEvent(serviceEvent, "UTC");

            Assert.Equal(expected, golfEvent.EventScoringType);
            // The stroke-play slot holds a converted board with one row for the one golfer added.
            // The match and medal slots are expected to hold the service leaderboard instance
            // itself, which is why those checks compare references.
            Assert.Equal(filled == "stroke", golfEvent.StrokePlayLeaderboard?.GolferList?.Count == 1);
            Assert.Equal(filled == "match", golfEvent.MatchPlayLeaderboard == serviceEvent.Leaderboard);
            Assert.Equal(filled == "medal", golfEvent.MedalPlayLeaderboard == serviceEvent.Leaderboard);
        }

        /// <summary>
        /// Dates in the same month collapse to "Mar 3 - 6, 2024". Dates in the same year write the
        /// year once. Dates in different years keep both years. If one date is missing, the other
        /// is shown alone, and if both are missing the result is empty.
        /// </summary>
        [Theory]
        [InlineData("2024-03-03", "2024-03-06", "Mar 3 - 6, 2024")]
        [InlineData("2024-03-30", "2024-04-02", "Mar 30 - Apr 2, 2024")]
        [InlineData("2023-12-30", "2024-01-02", "Dec 30, 2023 - Jan 2, 2024")]
        [InlineData("2024-03-03", "2024-03-03", "Mar 3, 2024")]
        [InlineData(null, "2024-03-06", "Mar 6, 2024")]
        [InlineData("2024-03-03", null, "Mar 3, 2024")]
        [InlineData(null, null, "")]
        public void SummarisesTheDatesAsBrieflyAsPossible(string start, string end, string expected)
        {
            var serviceEvent = Event();
            // Parsing with InvariantCulture keeps the input dates independent of the culture that
            // Details sets later.
            serviceEvent.StartDate = start == null ? null : DateTime.Parse(start, CultureInfo.InvariantCulture);
            serviceEvent.EndDate = end == null ? null : DateTime.Parse(end, CultureInfo.InvariantCulture);

            Assert.Equal(expected, Details(serviceEvent).DateSummary);
        }

        /// <summary>
        /// A symbol in the data wins. Without one, the ISO code chooses the symbol regardless of
        /// case, so "usd" gives $. With no code at all the purse is shown in dollars. A zero or
        /// null purse gives an empty string and makes HasPurse false.
        /// </summary>
        [Theory]
        [InlineData(8000000, "GBP", "£", "£8,000,000")]
        [InlineData(8000000, "usd", null, "$8,000,000")]
        [InlineData(8000000, "EUR", null, "€8,000,000")]
        [InlineData(8000000, null, null, "$8,000,000")]
        [InlineData(0, "USD", "$", "")]
        [InlineData(null, "USD", "$", "")]
        public void ShowsThePurseWithTheEventsCurrency(int? purse, string iso, string symbol, string expected)
        {
            var serviceEvent = Event();
            serviceEvent.Purse = (decimal?)purse;
            serviceEvent.CurrencyISO = iso;
            serviceEvent.CurrencySymbol = symbol;

            var details = Details(serviceEvent);

            Assert.Equal(expected, details.Purse);
            Assert.Equal(expected != "", details.HasPurse);
        }

        /// <summary>
        /// An empty culture name means the invariant culture. Even so, the pound sign has to come
        /// from the GBP code, with comma grouping.
        /// </summary>
        [Fact]
        public void ShowsThePurseInTheCurrencyOfItsCodeUnderTheInvariantCulture()
        {
            var serviceEvent = Event();
            serviceEvent.Purse = 8000000;
            serviceEvent.CurrencyISO = "GBP";

            Assert.Equal("£8,000,000", Details(serviceEvent, "").Purse);
        }

        /// <summary>
        /// These rows assume four rounds. While play is in progress before the last round, the
        /// round is named, but during the last round it is not. A Final status before the last
        /// round reads "Round N Completed", and in the last round it reads "Final". A winner key
        /// makes the text "Final" even while play is in progress. Start gives an empty string, and
        /// Suspended is passed through as given.
        /// </summary>
        [Theory]
        [InlineData(null, 2, "In-Progress", "Round 2 In Progress")]
        [InlineData(null, 4, "In-Progress", "In Progress")]
        [InlineData(null, 2, "Final", "Round 2 Completed")]
        [InlineData(null, 4, "Final", "Final")]
        [InlineData(55, 3, "In-Progress", "Final")]
        [InlineData(null, 1, "Start", "")]
        [InlineData(null, 3, "Suspended", "Suspended")]
        public void StatesTheRoundFromRoundStatusAndWinner(int? winnerKey, int currentRound, string status, string expected)
        {
            var serviceEvent = Event(roundStatus: new RoundStatus { CurrentRound = currentRound, Status = status });
            serviceEvent.Rounds = 4;
            serviceEvent.WinnerKey = winnerKey;

            var details = Details(serviceEvent);

            Assert.Equal(expected, details.RoundStatus);
            // CurrentRound is expected to be copied unchanged from the round status.
            Assert.Equal(currentRound, details.CurrentRound);
        }

        /// <summary>
        /// Club names are trimmed and repeated club/country pairs collapse into one. Several clubs
        /// become "Multiple Courses" and several countries "Multiple Countries". An empty country
        /// drops the comma and country. The row with the long club name is expected to show the
        /// name without its country.
        /// </summary>
        [Theory]
        [InlineData("Pebble Beach Golf Links|USA", "Pebble Beach Golf Links, USA")]
        [InlineData(" Old Course |Scotland; Old Course |Scotland", "Old Course, Scotland")]
        [InlineData("Spyglass Hill|USA;Monterey Peninsula|USA", "Multiple Courses, USA")]
        [InlineData("Club A|USA;Club B|Canada", "Multiple Courses, Multiple Countries")]
        [InlineData("Club A|", "Club A")]
        [InlineData("The Exceptionally Long Named Country Club At The Lake|USA", "The Exceptionally Long Named Country Club At The Lake")]
        [InlineData("", "")]
        public void SummarisesClubsAndCountries(string clubs, string expected)
        {
            var serviceEvent = Event();
            serviceEvent.GolfClubs = new List<GolfClub>();
            // Each entry is Name|Country, and parts[1] is read, so every entry needs the bar. An
            // empty input adds no clubs.
            foreach (var club in clubs.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = club.Split('|');
                serviceEvent.GolfClubs.Add(new GolfClub { Name = parts[0], Country = parts[1] });
            }

            Assert.Equal(expected, Details(serviceEvent).GolfClubsSummary);
        }

        /// <summary>
        /// A null long status falls back to the short one. An empty long status with a null short
        /// one gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("Official", "OFF", "Official")]
        [InlineData(null, "OFF", "OFF")]
        [InlineData("", null, "")]
        public void PrefersTheLongEventStatus(string statusLong, string statusShort, string expected)
        {
            var serviceEvent = Event();
            serviceEvent.StatusLong = statusLong;
            serviceEvent.StatusShort = statusShort;

            Assert.Equal(expected, Details(serviceEvent).Status);
        }
    }
}
