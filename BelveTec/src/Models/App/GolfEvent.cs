/*
 * Adapts a scoring-feed golf event into the app's event model. The constructor copies the tours,
 * wraps the event in EventDetails, groups air times by date in the given time zone, and records
 * the winner and the playoff flag. It then chooses a leaderboard form from the feed's scoring
 * type. At most one leaderboard property is set per event, and EventScoringType tells which one to
 * read.
 */
#nullable enable

using BelveTec.Models.Groupers;
using TELRATEC.Scoring.Common.Models;
using System.Collections.Generic;
using System.Linq;

namespace BelveTec.Models.App
{
    public class GolfEvent
    {
        public GolfEvent()
        {
        }

        public GolfEvent(TELRATEC.Scoring.Common.Models.GolfEvent golfEvent, string timeZoneId)
        {
            Tours = golfEvent.Tours.ToList();
			EventDetails = new EventDetails(golfEvent);
            AirTimes = AirTimesGroupers.GroupAirTimesByDate(golfEvent.AirTimes, timeZoneId);
            // A missing winner key becomes 0, which FormatRoundStatus and the leaderboard treat as
            // no winner.
            WinnerId = (uint)(golfEvent.WinnerKey ?? 0);
            HasPlayoffs = golfEvent.HasPlayOffs;

            // Runs last so that it can pass the WinnerId already computed above.
            CreateLeaderboardByScoringType(golfEvent.Leaderboard, WinnerId, timeZoneId);
        }

        public EventDetails EventDetails { get; set; }
        public EventScoringType EventScoringType { get; set; }
        public IList<List<AirTime>> AirTimes { get; set; }
        public List<Tour> Tours { get; set; }
        public uint WinnerId { get; set; }
        public bool HasPlayoffs { get; set; }
        public StrokePlayLeaderboard StrokePlayLeaderboard { get; set; }
        public Leaderboard MatchPlayLeaderboard { get; set; }
        public Leaderboard MedalPlayLeaderboard { get; set; }
       
        private void CreateLeaderboardByScoringType(Leaderboard leaderboard, uint winnerId, string timeZoneId)
        {
            var scoringType = leaderboard.ScoringType;
            // An empty scoring type returns early, leaving EventScoringType at its default value
            // and every leaderboard null. An unrecognised type instead sets Unknown explicitly.
            if (string.IsNullOrEmpty(scoringType))
            {
                return;
            }

            switch (scoringType)
            {
                case "StrokePlay":
                    EventScoringType = EventScoringType.StrokePlay;
                    StrokePlayLeaderboard = new StrokePlayLeaderboard(leaderboard, winnerId, timeZoneId);
                    break;

                // Stableford events use the stroke-play leaderboard form and differ only in
                // EventScoringType.
                case "Stableford":
                    EventScoringType = EventScoringType.Stableford;
                    StrokePlayLeaderboard = new StrokePlayLeaderboard(leaderboard, winnerId, timeZoneId);
                    break;

                case "MatchPlay":
                    // Match play and medal play keep the feed leaderboard as it is, without
                    // conversion.
                    EventScoringType = EventScoringType.MatchPlay;
                    MatchPlayLeaderboard = leaderboard;
                    break;

                case "MedalPlay":
                    EventScoringType = EventScoringType.MedalPlay;
                    MedalPlayLeaderboard = leaderboard;
                    break;

                default:
                    this.EventScoringType = EventScoringType.Unknown;
                    break;
            }
        }
    }
}
