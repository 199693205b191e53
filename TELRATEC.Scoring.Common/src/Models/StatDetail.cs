/*
 * One stat for a tour, with up to three numeric values, each paired with its own description
 * string.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class StatDetail
    {
        [DataMember]
        public int StatType { get; set; }

        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Rank and PreviousRank are nullable, so unranked entries can be sent.
        /// </summary>
        [DataMember]
        public int? Rank { get; set; }

        [DataMember]
        public int? PreviousRank { get; set; }

        /// <summary>
        /// Primary, Secondary and Tertiary are nullable decimals, each paired with the matching
        /// Description; this class does not check that the pairs are set together.
        /// </summary>
        [DataMember]
        public decimal? Primary { get; set; }

        [DataMember]
        public decimal? Secondary { get; set; }

        [DataMember]
        public decimal? Tertiary { get; set; }

        [DataMember]
        public string PrimaryDescription { get; set; }

        [DataMember]
        public string SecondaryDescription { get; set; }

        [DataMember]
        public string TertiaryDescription { get; set; }

        [DataMember]
        public string StatName { get; set; }

        [DataMember]
        public int? TourKey { get; set; }

        [DataMember]
        public string TourName { get; set; }
    }
}
