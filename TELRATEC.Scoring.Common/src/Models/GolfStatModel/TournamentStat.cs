/*
 * Nested stats shape: TournamentStats holds per-golfer entries, and each entry holds per-round
 * stat lists. The constructors create these lists empty, so instances can be filled without null
 * checks.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Models.GolfStatModel
{
    [DataContract]
    public class TournamentStat
    {
        public TournamentStat()
        {
            Stats = new List<RoundStats>();
        }

        /// <summary>
        /// The constructor does not create Golfer, so it stays null until set.
        /// </summary>
        [DataMember]
        public BriefGolfer Golfer { get; set; }

        [DataMember]
        public List<RoundStats> Stats { get; set; }
    }

    [DataContract]
    public class TournamentStats
    {
        public TournamentStats()
        {
            TournamentStat = new List<TournamentStat>();
        }

        [DataMember]
        public List<TournamentStat> TournamentStat { get; set; }
    }
}
