/*
 * Builds a display-ready stroke play or Stableford leaderboard from a service Leaderboard. The
 * constructor first sorts and groups golfers by sort position, then turns each group into
 * StrokePlayGolfer rows with rank, name forms and formatted par. That order matters, because
 * grouping rewrites each golfer's SortHelp and Status and formatting reads them. Scorecards are
 * attached only after GolferList exists, and playoff data is flattened into a table of string
 * rows. Any other scoring type returns early and leaves the lists and weather null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelveTec.Models.Comparers;
using BelveTec.Models.Converters;
using TELRATEC.Scoring.Common.Models;
using GolfEventModel = TELRATEC.Scoring.Common.Models.GolfEventModel;

namespace BelveTec.Models.App
{
    public class StrokePlayLeaderboard
    {
        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public StrokePlayLeaderboard() { }

        public StrokePlayLeaderboard(Leaderboard leaderboard, uint winnerId, string timeZoneId)
        {
            // A null or empty scoring type, or any type other than StrokePlay or Stableford,
            // returns before anything is set.
            if (string.IsNullOrEmpty(leaderboard.ScoringType)) return;

            if (leaderboard.ScoringType != "StrokePlay" && leaderboard.ScoringType != "Stableford") return;

            // FindSystemTimeZoneById throws if the id is null or not a known zone, so a bad id
            // aborts construction.
            var timeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);

            // This must run before formatting: it rewrites SortHelp and Status on the input
            // golfers, which FormatStrokePlayGolfers reads for rank and display text.
            this.GolferGroups = GroupGolfersByPositionAndStatus(leaderboard.Golfers, leaderboard.RoundStatus, timeZone);
            this.GolferList = FormatStrokePlayGolfers(this.GolferGroups, winnerId, timeZone);

            // Scorecards are attached only when both lists have entries; otherwise no golfer's
            // ScoreCards is assigned here.
            if (leaderboard.Golfers.Count > 0 && leaderboard.Scorecards.Count > 0)
            {
                AssignScorecardsToGolfers(scorecards: leaderboard.Scorecards);
            }

            this.PlayOff = leaderboard.PlayOff;
            // A null playoff gives an empty row list rather than null.
            this.PlayOffList = GetPlayoffsRows(leaderboard.PlayOff);

            // Weather is copied only when flagged and present; otherwise LatestWeather stays null.
            if (leaderboard.HasWeather && leaderboard.EventWeather.LatestWeather != null)
            {
                this.LatestWeather = leaderboard.EventWeather.LatestWeather;
            }
        }

        /// <summary>
        /// Golfers grouped by rewritten SortHelp in sorted order; null when the constructor
        /// returned early.
        /// </summary>
        private IList<IGrouping<int?, LeaderboardGolfer>> GolferGroups { get; }

        public IList<StrokePlayGolfer> GolferList { get; set; }

        public PlayOff PlayOff { get; set; }

        public GolfEventModel.WeatherDetail LatestWeather { get; set; }

        /// <summary>
        /// First row is HOLE, PAR and one full name per playoff golfer; each later row is the hole,
        /// its par and each golfer's score on that hole.
        /// </summary>
        public List<List<string>> PlayOffList { get; set; }

        private static List<List<string>> GetPlayoffsRows(PlayOff playOff)
        {
            var rows = new List<List<string>>();

            if (playOff != null)
            {
                var headers = new List<string>();
                headers.Add("HOLE");
                headers.Add("PAR");
                foreach (var golfer in playOff.PlayOffRounds)
                {
                    headers.Add(golfer.BriefGolfer.FirstName + " " + golfer.BriefGolfer.LastName);
                }
                rows.Add(headers);

                // i is the position in playOff.Holes, so each golfer's PlayOffHole entries must
                // line up with the holes in that same order; a golfer with fewer entries than
                // holes makes the indexer throw.
                var i = 0;
                foreach (var hole in playOff.Holes)
                {
                    var row = new List<string>();
                    row.Add(hole.Hole);
                    // Strips the prefix, e.g. "Par 4" becomes "4".
                    row.Add(hole.Par.Replace("Par ", ""));
                    foreach (var golfer in playOff.PlayOffRounds)
                    {
                        row.Add(golfer.PlayOffHole[i].Score);
                    }
                    i = i + 1;
                    rows.Add(row);
                }
            }

            return rows;
        }

        /// <summary>
        /// Orders by position, status and overall par, then by tee time before play or by name once
        /// play has started, and groups golfers that share a SortHelp. The key selectors write back
        /// into the input golfers, so the caller's list is changed.
        /// </summary>
        private static IList<IGrouping<int?, LeaderboardGolfer>> GroupGolfersByPositionAndStatus(
            IList<LeaderboardGolfer> golfers, RoundStatus roundStatus, TimeZoneInfo timeZoneInfo)
        {
            // A null SortHelp becomes 998 (not yet teed off); a status or any value of 999 or more
            // becomes 999 (sorted last); e.g. 5 with status "WD" becomes 999, and 5 with no status
            // stays 5.
            int? SetGolferPosition(LeaderboardGolfer g)
            {
                if (g.SortHelp == null)
                {
                    g.SortHelp = 998;
                    return g.SortHelp;
                }

                if (!string.IsNullOrEmpty(g.Status) || g.SortHelp >= 999)
                {
                    g.SortHelp = 999; // Has a status or no assigned sort position. Sort to the end
                }

                return g.SortHelp;
            }

            // Relies on SortHelp already being rewritten, so 998 means not started and 999 means
            // sorted last.
            string SetGolferStatus(LeaderboardGolfer g)
            {
                if (g.SortHelp == null || g.SortHelp == 998)
                {
                    return g.Status = "-"; // scheduled to play, but have not tee'd off yet.
                }

                // A 999 golfer with no status text came from a SortHelp of 999 or more and is
                // shown as "MDF"; a ranked golfer gets an empty status.
                if (string.IsNullOrEmpty(g.Status))
                {
                    return g.Status = g.SortHelp == 999 ? "MDF" : "";
                }

                // Matching ignores case and surrounding spaces, e.g. " Withdrawn " becomes "WD";
                // unrecognised text is kept unchanged.
                switch (g.Status.Trim().ToLower())
                {
                    case "cut":
                        g.Status = "CUT";
                        break;
                    case "disqualified":
                    case "dq":
                        g.Status = "DQ";
                        break;
                    case "wd":
                    case "withdrawn":
                        g.Status = "WD";
                        break;
                    case "did not start":
                    case "dns":
                        g.Status = "DNS";
                        break;
                    case "made cut did not finish":
                    case "mdf":
                        g.Status = "MDF";
                        break;
                }

                return g.Status;
            }

            // Nothing is sorted or rewritten until ToList enumerates the query below.
            var groups = golfers
                .OrderBy(SetGolferPosition)
                .ThenBy(SetGolferStatus, new StatusComparer()) // must be after position
                .ThenBy(g => g.OverallPar);

            // A null round status takes the tee-time branch below.
            if (roundStatus?.Status == "In-Progress" || roundStatus?.Status == "Final")
            {
                // GroupBy keeps groups in order of first appearance, so groups follow the sort
                // order.
                return groups
                    .ThenBy(g => g.FirstName)
                    .ThenBy(g => g.LastName)
                    .GroupBy(g => g.SortHelp)
                    .ToList();
            }

            // Before play starts, golfers in the same position are ordered by converted tee time
            // and then by name.
            return groups
                .ThenBy(g => g.TeeTime.EasternTimeSpanToTimeZone(timeZoneInfo))
                .ThenBy(g => g.FirstName)
                .ThenBy(g => g.LastName)
                .GroupBy(g => g.SortHelp)
                .ToList();
        }

        /// <summary>
        /// Emits one StrokePlayGolfer per golfer, in group order.
        /// </summary>
        private static IList<StrokePlayGolfer> FormatStrokePlayGolfers(
            IList<IGrouping<int?, LeaderboardGolfer>> golferGroups, uint winnerId, TimeZoneInfo timeZoneInfo)
        {
            // 18 shows "F"; any other hole shows its number, e.g. 7 gives "7".
            string FormatThruHole(int thruHole)
            {
                return thruHole == 18 ? "F" : thruHole.ToString();
            }

            // Positive values get a plus sign, negatives a minus and zero shows "E": 3 gives "+3",
            // -2 gives "-2", 0 gives "E".
            string FormatPar(int par)
            {
                return string.Format("{0,1:+#;-#;E}", par);
            }

            var strokePlayGolfers = new List<StrokePlayGolfer>();

            foreach (var group in golferGroups)
            {
                string rank;
                // Worked example: two golfers with key 3 give "T3", a lone golfer at 5 gives "5",
                // and keys null or 998 give "-".
                switch (group.Key)
                {
                    case null:
                    case 998:
                        rank = "-";
                        break;
                    case 999:
                        rank = string.Empty;
                        break;
                    default:
                        var t = group.Count() > 1 ? "T" : string.Empty;
                        rank = string.Format("{0}{1}", t, group.Key);
                        break;
                }

                foreach (var golfer in group)
                {
                    // By now every golfer in the 998 and 999 groups has status text, so each of
                    // them shows it, e.g. "-", "WD" or "MDF"; ranked groups have empty statuses
                    // and keep the numeric rank.
                    if (!string.IsNullOrEmpty(golfer.Status))
                    {
                        rank = golfer.Status;
                    }

                    // A missing id becomes 0, which marks the golfer as winner only when winnerId
                    // is also 0.
                    var golferId = (uint) (golfer.GolferId ?? 0);

                    // For first name "Xy" and last name "Zed" the four forms are "X. Zed", "Xy
                    // Zed", "Zed, Xy" and "Zed, X"; without a first name each form is just the
                    // last name.
                    var firstLetterLastName = "";
                    if (!string.IsNullOrEmpty(golfer.FirstName))
                    {
                        firstLetterLastName += $"{golfer.FirstName[0]}. ";
                    }
                    firstLetterLastName += golfer.LastName;

                    var firstNameLastName = "";
                    if (!string.IsNullOrEmpty(golfer.FirstName))
                    {
                        firstNameLastName = firstNameLastName + golfer.FirstName + " ";
                    }
                    firstNameLastName += golfer.LastName;

                    var lastNameFirstName = golfer.LastName;
                    if (!string.IsNullOrEmpty(golfer.FirstName))
                    {
                        lastNameFirstName = lastNameFirstName + ", " + golfer.FirstName;
                    }

                    var lastNameFirstLetter = golfer.LastName;
                    if (!string.IsNullOrEmpty(golfer.FirstName))
                    {
                        lastNameFirstLetter += $", {golfer.FirstName[0]}";
                    }

                    var overallParDisplay = FormatPar(golfer.OverallPar);
                    var throughHole = "";
                    var roundPar = "";

                    // THRU and ROUND PAR don't get displayed until round is started
                    if (golfer.SortHelp < 998 && string.IsNullOrEmpty(golfer.Status))
                    {
                        // Only ranked golfers (SortHelp below 998) with no status reach here; all
                        // others keep empty THRU and round par text.
                        if (golfer.ThruHole != null)
                        {
                            throughHole = FormatThruHole(golfer.ThruHole.Value);
                        }

                        if (golfer.TodayPar != null)
                        {
                            roundPar = FormatPar((int) golfer.TodayPar);
                        }
                    }

                    var teeTimeOffset = golfer.TeeTime.EasternTimeSpanToTimeZone(timeZoneInfo);

                    // The cast on SortHelp cannot see null, because grouping replaced every null
                    // with 998.
                    var model = new StrokePlayGolfer
                    {
                        Position = rank,
                        SortPosition = (int) golfer.SortHelp,
                        GolferId = golferId,
                        FirstLetterLastName = firstLetterLastName,
                        FirstNameLastName = firstNameLastName,
                        LastNameFirstName = lastNameFirstName,
                        LastNameFirstLetter = lastNameFirstLetter,
                        OverallParDisplay = overallParDisplay,
                        OverallPar = golfer.OverallPar,
                        IsWinner = golferId == winnerId,
                        IsAmateur = golfer.IsAmateur,
                        StartHole = golfer.StartHole,
                        ThruHoleDisplay = throughHole,
                        ThruHole = golfer.ThruHole,
                        RoundParDisplay = roundPar,
                        RoundPar = golfer.TodayPar,
                        TeeTime = teeTimeOffset,
                        TotalStrokes = golfer.TotalStrokes,
                        RepresentsCountryUrl = golfer.RepresentsCountryUrl,
                        CourseId = golfer.CourseID,
                        ImageUrl = golfer.ImageUrl,
                        Age = golfer.Age,
                        Birthdate = golfer.BirthDate,
                        BirthPlace = golfer.BirthPlace
                    };
                    strokePlayGolfers.Add(model);
                }
            }

            return strokePlayGolfers;
        }

        /// <summary>
        /// Must run after GolferList is set. Each golfer gets every scorecard with its id, or an
        /// empty list when none match.
        /// </summary>
        private void AssignScorecardsToGolfers(IList<Scorecard> scorecards)
        {
            foreach (StrokePlayGolfer golfer in GolferList)
            {
                // Scans the full scorecard list once for each golfer.
                var localScorecards = scorecards.Where(scorecard => scorecard.GolferId == golfer.GolferId).ToList();
                golfer.ScoreCards = localScorecards;
            }
        }
    }
}
