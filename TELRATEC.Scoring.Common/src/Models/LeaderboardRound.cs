/*
 * Score for one numbered round; the score is nullable for rounds without one.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class LeaderboardRound
    {
        [DataMember]
        public int RoundNumber { get; set; }
        [DataMember]
        public int? RoundScore { get; set; }
    }
}
