/*
 * Plain data carrier for a scheduled broadcast slot, with its start and end time, network and
 * title, linked to an event and a tour by integer keys.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class AirTime
    {
        [DataMember]
        public int Key { get; set; }
        [DataMember]
        public int EventKey { get; set; }
        [DataMember]
        public int TourKey { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public DateTime LastUpdated { get; set; }
        [DataMember]
        public string Network { get; set; }
        [DataMember]
        public string Title { get; set; }
    }
}
