/*
 * Statistics for one event and tour, carrying a list of StatDetail entries that starts empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class EventStats
    {
        public EventStats()
        {
            Details = new List<StatDetail>();
        }
        [DataMember]
        public Tour Tour { get; set; }
        [DataMember]
        public int EventID { get; set; }
        /// <summary>
        /// Year is typed as a full DateTime, not an integer, unlike GolferStats.Year.
        /// </summary>
        [DataMember]
        public DateTime Year { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public List<StatDetail> Details { get; set; }
    }
}
