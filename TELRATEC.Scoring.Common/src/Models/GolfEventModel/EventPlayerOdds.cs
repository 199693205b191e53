/*
 * Pairs a brief event with the odds entries for its players, as a serializable data contract.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class EventPlayerOdds
    {
        public EventPlayerOdds()
        {
            // Starts the list empty so callers can add entries without a null check.
            PlayerOdds = new List<PlayerOdds>();
        }

        [DataMember]
        public BriefGolfEvent Event { get; set; }

        [DataMember]
        public List<PlayerOdds> PlayerOdds { get; set; }
    }
}
