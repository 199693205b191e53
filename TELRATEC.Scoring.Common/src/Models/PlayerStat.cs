/*
 * Extends BriefGolfer with one stat type's values, held in a name-keyed decimal dictionary, plus
 * optional current and previous ranks and a year.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class PlayerStat : BriefGolfer
    {
        public PlayerStat()
        {
            // The dictionary starts empty. Add throws on a repeated key while the indexer
            // overwrites it, so fillers must choose which behaviour they want.
            Stats = new Dictionary<string, decimal>();
        }

        [DataMember]
        public int StatTypeId { get; set; }

        [DataMember]
        public string StatTypeDescription { get; set; }

        [DataMember]
        public Dictionary<string, decimal> Stats { get; set; }

        [DataMember]
        public int? CurrentRank { get; set; }

        [DataMember]
        public int? PreviousRank { get; set; }

        [DataMember]
        public int? Year { get; set; }
    }
}
