/*
 * Turns a scoring-feed golf event into display-ready text and values for the app. The constructor
 * copies raw fields from the feed event and passes them through private static formatters, which
 * turn status, dates, purse, clubs and round progress into strings. The formatters keep no state
 * and read only their arguments, except FormatPurse, which also reads the current thread culture.
 * Some assignments read properties set earlier, so the order inside the constructor matters. The
 * round fields are filled only when the feed leaderboard carries a round status; otherwise they
 * stay null.
 */
#nullable enable

using TELRATEC.Scoring.Common.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace BelveTec.Models.App
{
    public class EventDetails
    {
		/// <summary>
		/// Starts as true, and neither constructor here changes it.
		/// </summary>
		public bool IsSingleCourse { get; set; } = true;
		
        /// <summary>
        /// Leaves every other property at its default, so strings and GolfClubs are null until they
        /// are set.
        /// </summary>
        public EventDetails() { }

        public EventDetails(TELRATEC.Scoring.Common.Models.GolfEvent golfEvent)
        {
            Id = golfEvent.Key;
            Name = golfEvent.Name;
            Logo = golfEvent.TournamentLogo;
            IsMajor = golfEvent.Major;
            Status = FormatEventStatus(golfEvent);
            StartDate = golfEvent.StartDate;
            EndDate = golfEvent.EndDate;
            // Reads the StartDate and EndDate properties, so it must come after both are assigned.
            DateSummary = FormatDateSummary(StartDate, EndDate);
            Purse = FormatPurse(golfEvent.Purse, golfEvent.CurrencyISO, golfEvent.CurrencySymbol);
            // Derived from the formatted text, so a null or zero purse gives false.
            HasPurse = !string.IsNullOrEmpty(Purse);
            // A null list becomes an empty one, because the summary formatter on the next line
            // reads Count without a null check.
            GolfClubs = golfEvent.GolfClubs ?? new List<GolfClub>();
            GolfClubsSummary = FormatGolfClubsAndLocationSummary(GolfClubs);
            DefendingChampion = golfEvent.DefendingChampionName;
            Synopsis = golfEvent.Synopsis;
            CutLinePosition = golfEvent.CutLinePosition;
            CutLineScore = golfEvent.CutLineScore;
            TotalRounds = golfEvent.Rounds;

            var leaderboard = golfEvent.Leaderboard;
            // The null-conditional covers both a missing leaderboard and a missing round status;
            // in either case EventStatus, CurrentRound and RoundStatus stay null.
            if (leaderboard?.RoundStatus != null)
            {
                EventStatus = leaderboard.RoundStatus;
                CurrentRound = leaderboard.RoundStatus.CurrentRound;
                RoundStatus = FormatRoundStatus(golfEvent, leaderboard);
            }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public Uri Logo { get; set; }
        public bool? IsMajor { get; set; }
        public string Status { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string DateSummary { get; set; }
        public string Purse { get; set; }
        public bool HasPurse { get; set; }
        public IList<GolfClub> GolfClubs { get; set; }
        public string GolfClubsSummary { get; set; }
        public string DefendingChampion { get; set; }
        public string Synopsis { get; set; }
        public int? CutLinePosition { get; set; }
        public int? CutLineScore { get; set; }
        public int? TotalRounds { get; set; }
        public int? CurrentRound { get; set; }
        public string RoundStatus { get; set; }
        public RoundStatus EventStatus { get; set; }

        /// <summary>
        /// Prefers the long status, then the short one, then an empty string, so the result is
        /// never null.
        /// </summary>
        private static string FormatEventStatus(TELRATEC.Scoring.Common.Models.GolfEvent golfEvent)
        {
            if (string.IsNullOrEmpty(golfEvent.StatusLong))
            {
                return (string.IsNullOrEmpty(golfEvent.StatusShort)) ? "" : golfEvent.StatusShort;
            }

            return golfEvent.StatusLong;
        }

        /// <summary>
        /// Shortens a date range by dropping the parts the two ends share. For example, days 5 and
        /// 8 of the same June give "Jun 5 - 8" plus the year, and June 29 to July 2 give "Jun 29 -
        /// Jul 2" plus the year. Month names come from the current culture, because no format
        /// provider is passed.
        /// </summary>
        private static string FormatDateSummary(DateTime? startDateOrNull, DateTime? endDateOrNull)
        {
            if (startDateOrNull == null)
            {
                // When both dates are null, the null argument formats as an empty string.
                return string.Format("{0:MMM d, yyyy}", endDateOrNull);
            }
            if (endDateOrNull == null)
            {
                return string.Format("{0:MMM d, yyyy}", startDateOrNull);
            }
            var startDate = startDateOrNull.Value;
            var endDate = endDateOrNull.Value;

            if (startDate.Year != endDate.Year)
            {
                return string.Format("{0:MMM d, yyyy} - {1:MMM d, yyyy}", startDate, endDate);
            }
            if (startDate.Month != endDate.Month)
            {
                return string.Format("{0:MMM d} - {1:MMM d, yyyy}", startDate, endDate);
            }
            // Within the same month, different days give a range that shares the month; the same
            // day gives a single date.
            return startDate.Day != endDate.Day
                ? string.Format("{0:MMM d} - {1:d, yyyy}", startDate, endDate)
                : string.Format("{0:MMM d, yyyy}", startDate);
        }

        private static string FormatGolfClubsAndLocationSummary(IList<GolfClub> golfClubs)
        {
            if (golfClubs.Count == 0)
            {
                return "";
            }

            var clubs = FormatGolfClubsSummary(golfClubs);
            // A club summary over 40 characters is returned alone, so the country is not appended
            // to it.
            if (clubs.Length > 40)
            {
                return clubs;
            }

            var location = FormatLocationSummary(golfClubs);
            // Trimming commas and spaces removes the separator when either part is empty. For
            // example, clubs "" with location "Spain" gives ", Spain", which becomes "Spain".
            return (clubs + ", " + location).Trim(',', ' ');
        }

        private static string FormatGolfClubsSummary(IList<GolfClub> golfClubs)
        {
            // Distinct compares exact, untrimmed names, so names that differ only in case or
            // spacing count as separate clubs and produce "Multiple Courses".
            var clubs = golfClubs.Select(gc => gc.Name).Distinct().ToList();
            if (clubs.Count > 1)
            {
                return "Multiple Courses";
            }

            return clubs.Count == 1
                ? clubs[0].Trim()
                : "";
        }

        private static string FormatLocationSummary(IList<GolfClub> golfClubs)
        {
            // Country values are returned as they are, without the trimming applied to club names.
            var countries = golfClubs.Select(gc => gc.Country).Distinct().ToList();
            if (countries.Count > 1)
            {
                return "Multiple Countries";
            }

            return countries.Count == 1
                ? countries[0]
                : "";
        }

        /// <summary>
        /// Gives an empty string for a null or zero purse. The symbol is chosen in this order: the
        /// explicit symbol argument, then the current culture if its region uses the ISO code, then
        /// the symbol of any specific culture whose region uses it, then the current culture's own
        /// currency format. "C0" drops decimal places.
        /// </summary>
        private static string FormatPurse(decimal? purse, string? isoCode = null, string? currencyCode = null)
        {
            if (purse == null || purse == 0)
            {
                return "";
            }

            if (string.IsNullOrEmpty(currencyCode) && !string.IsNullOrWhiteSpace(isoCode))
            {
                // Upper-casing both sides makes the ISO comparisons case-insensitive.
                isoCode = isoCode!.ToUpper();

                var current = Thread.CurrentThread.CurrentCulture;
                // An empty culture name, as with the invariant culture, cannot build a RegionInfo,
                // so that case skips straight to the culture search.
                var currentRegion = current == null || string.IsNullOrEmpty(current.Name) ? null : new RegionInfo(current.Name);
                if (currentRegion != null && currentRegion.ISOCurrencySymbol.ToUpper() == isoCode)
                {
                    // A matching current culture formats with its own symbol placement and
                    // separators.
                    return ((decimal)purse).ToString("C0", current);
                }

                // The loop never breaks, so when several regions share an ISO code, the last
                // match's symbol wins; when none matches, currencyCode stays empty.
                foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                {
                    var region = new RegionInfo(culture.Name);
                    if (region != null && region.ISOCurrencySymbol.ToUpper() == isoCode)
                    {
                        currencyCode = region.CurrencySymbol;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(currencyCode))
            {
                // Clones because the current NumberFormatInfo can be read-only. Only the symbol is
                // replaced, so separators and placement follow the current culture. For example,
                // 1500000 with "£" under en-US gives "£1,500,000".
                var numberFormat = (NumberFormatInfo) NumberFormatInfo.CurrentInfo.Clone();
                numberFormat.CurrencySymbol = currencyCode;

                return ((decimal)purse).ToString("C0", numberFormat);
            }

            // Used when no symbol was found, for example an unknown ISO code; the result then
            // carries the current culture's symbol.
            return $"{purse:C0}";
        }

        private static string FormatRoundStatus(TELRATEC.Scoring.Common.Models.GolfEvent golfEvent, Leaderboard leaderboard)
        {
            // Any winner key makes the event "Final", whatever the leaderboard says.
            if (golfEvent.WinnerKey > 0)
            {
                return "Final";
            }

            var roundStatus = leaderboard.RoundStatus;
            var currentRound = roundStatus.CurrentRound;
            var totalRounds = golfEvent.Rounds;
            // A prefix appears only for a round strictly between 0 and the total; a null total
            // makes the comparison false, so no prefix is added. For example, round 2 of 4 in
            // progress gives "Round 2 In Progress".
            var roundPrefix = currentRound > 0 && currentRound < totalRounds
                ? string.Format("Round {0} ", currentRound)
                : "";

            switch (roundStatus.Status)
            {
                case "Start":
                case "Unknown":
                case "":
                    return "";

                case "In-Progress":
                    return roundPrefix + "In Progress";

                case "Final":
                    // With 4 rounds, a final round 2 gives "Round 2 Completed", while round 4, or
                    // a null total, gives "Final".
                    return currentRound < totalRounds
                        ? roundPrefix + "Completed"
                        : "Final";

                default:
                    // Statuses not listed above are shown unchanged.
                    return roundStatus.Status;
            }
        }
    }
}
