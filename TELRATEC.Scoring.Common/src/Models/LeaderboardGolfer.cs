/*
 * Leaderboard row for one golfer. It extends BriefGolfer with event key, amateur flag, position,
 * scores to par, progress, tee time, earnings, status, ranking fields, movement, total strokes and
 * per-round scores. Its BriefGolfer members are serialized along with these.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class LeaderboardGolfer:BriefGolfer
    {
        public LeaderboardGolfer()
        {
            LeaderboardRounds = new List<LeaderboardRound>();
        }
        [DataMember]
        public int GolfEventKey { get; set; }
        [DataMember]
        public bool IsAmateur { get; set; }
        /// <summary>
        /// Position is text, so values that are not pure numbers can be carried. SortHelp is a
        /// separate nullable integer for ordering.
        /// </summary>
        [DataMember]
        public string Position { get; set; }
        [DataMember]
        public int? CourseID { get; set; }
        [DataMember]
        public int? SortHelp { get; set; }
        [DataMember]
        public int OverallPar { get; set; }
        [DataMember]
        public int? TodayPar { get; set; }
        [DataMember]
        public int? ThruHole { get; set; }
        /// <summary>
        /// TeeTime and TeeTimeUTC are both plain strings with no parsing in this type.
        /// </summary>
        [DataMember]
        public string TeeTime { get; set; }
        [DataMember]
        public string TeeTimeUTC { get; set; }
        [DataMember]
        public int? EventMoney { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int? FedExRank { get; set; }
        [DataMember]
        public int? FedExRankProjected { get; set; }
        [DataMember]
        public int Movement { get; set; }
        [DataMember]
        public int TotalStrokes { get; set; }
        [DataMember]
        public string BirthDate { get; set; }
        [DataMember]
        public string BirthPlace { get; set; }
        /// <summary>
        /// StartHole is a string here, unlike the int StartHole on EventTeetime.
        /// </summary>
        [DataMember]
        public string StartHole { get; set; }
        /// <summary>
        /// Created empty in the constructor, so it can be appended to directly.
        /// </summary>
        [DataMember]
        public List<LeaderboardRound> LeaderboardRounds { get; set; }
    }
}
