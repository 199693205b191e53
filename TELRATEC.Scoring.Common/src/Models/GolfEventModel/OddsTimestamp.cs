/*
 * One odds quote held as text, with its id and the time it was recorded, for serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class OddsTimestamp
    {
        [DataMember]
        public int OddsId { get; set; }

        [DataMember]
        public string Odds { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }
    }
}
