/*
 * A golfer's statistics for one tour and year, grouped in a dictionary from a string key to lists
 * of StatDetail.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class GolferStats
    {
        public GolferStats()
        {
            // Starts empty so entries can be added without a null check.
            Stat = new Dictionary<string, List<StatDetail>>();
        }
        [DataMember]
        public Tour Tour { get; set; }
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public Dictionary<string, List<StatDetail>> Stat { get; set; }
    }
}
