/*
 * Leaderboard for one event: status, cut line, odds and weather flags, round and playoff state,
 * weather, and golfer and scorecard lists. It also holds match-play and medal-play lists for
 * individuals, teams and groups, several of whose types come from the GolfEventModel namespace.
 * The constructor creates all seven lists empty, so a consumer can iterate any of them even when
 * only one scoring format applies. RoundStatus, PlayOff and EventWeather are left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolfEventModel;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Leaderboard
    {
        public Leaderboard()
        {
            Golfers = new List<LeaderboardGolfer>();
            Scorecards = new List<Scorecard>();
            MatchPlays = new List<MatchPlay>();
            MedalPlays = new List<MedalPlay>();
            MatchPlayTeams = new List<MatchPlayTeam>();
            MedalPlayTeams = new List<MedalPlayTeam>();
            MatchPlayGroups = new List<MatchPlayGroup>();
        }
        [DataMember]
        public int EventKey { get; set; }
        [DataMember]
        public string EventName { get; set; }
        /// <summary>
        /// ScoringType is a string here but an int? on BriefGolfEvent, so the two are not
        /// interchangeable without conversion.
        /// </summary>
        [DataMember]
        public string ScoringType { get; set; }
        /// <summary>
        /// Spelled Cutline here and CutLine on GolfEvent. Data members take their member names by
        /// default, so the serialized field names differ between the two types.
        /// </summary>
        [DataMember]
        public int? CutlinePosition { get; set; }
        [DataMember]
        public int? CutlineScore { get; set; }
        [DataMember]
        public string EventStatus { get; set; }
        [DataMember]
        public bool HasOdds { get; set; }
        [DataMember]
        public bool HasWeather { get; set; }
        /// <summary>
        /// RoundStatus, PlayOff and EventWeather are not created by the constructor and are null
        /// until assigned.
        /// </summary>
        [DataMember]
        public RoundStatus RoundStatus { get; set; }
        [DataMember]
        public PlayOff PlayOff { get; set; }
        [DataMember]
        public Weather EventWeather { get; set; }
        [DataMember]
        public List<LeaderboardGolfer> Golfers { get; set; }
        [DataMember]
        public List<Scorecard> Scorecards { get; set; }
        [DataMember]
        public List<MatchPlayTeam> MatchPlayTeams { get; set; }
        [DataMember]
        public List<MatchPlay> MatchPlays { get; set; }
        [DataMember]
        public List<MedalPlay> MedalPlays { get; set; }
        [DataMember]
        public List<MedalPlayTeam> MedalPlayTeams { get; set; }
        [DataMember]
        public List<MatchPlayGroup> MatchPlayGroups { get; set; }
    }
}
