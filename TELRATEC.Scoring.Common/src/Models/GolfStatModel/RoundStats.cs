/*
 * Holds the stats for one round; RoundNumber is text, so it can carry labels as well as numbers.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Models.GolfStatModel
{
    [DataContract]
    public class RoundStats
    {
        public RoundStats()
        {
            // Stats starts empty rather than null.
            Stats = new List<Stat>();
        }

        [DataMember]
        public string RoundNumber { get; set; }

        [DataMember]
        public List<Stat> Stats { get; set; }
    }
}
