/*
 * Pairs a golfer with a history of odds quotes and a separately held latest quote, as a data
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class PlayerOdds
    {
        public PlayerOdds()
        {
            // Golfer and Odds start non-null, while LatestOdds stays null until set and is not
            // taken from the list.
            Golfer = new BriefGolfer();
            Odds = new List<OddsTimestamp>();
        }

        [DataMember]
        public BriefGolfer Golfer { get; set; }

        [DataMember]
        public List<OddsTimestamp> Odds { get; set; }

        [DataMember]
        public OddsTimestamp LatestOdds { get; set; }
    }
}
