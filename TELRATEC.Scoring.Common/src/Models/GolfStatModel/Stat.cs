/*
 * One statistic with a description and key; Rank and Value are nullable, so a stat can be sent
 * without them.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfStatModel
{
    [DataContract]
    public class Stat
    {
        [DataMember]
        public string StatDescription { get; set; }

        [DataMember]
        public int StatKey { get; set; }

        [DataMember]
        public int? Rank { get; set; }

        [DataMember]
        public float? Value { get; set; }
    }
}
