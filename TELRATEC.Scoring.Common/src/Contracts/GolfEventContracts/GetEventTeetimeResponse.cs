using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Response object for GetEventTeetime
    /// </summary>
    [DataContract]
    public class GetEventTeetimeResponse
    {
        /// <summary>
        /// DataContractSerializer skips this, so EventTeeTimes can be null when deserialized that
        /// way.
        /// </summary>
        public GetEventTeetimeResponse()
        {
            // Starts empty so an event without tee times serializes as [].
            EventTeeTimes = new List<EventTeetime>();
        }
        /// <summary>
        /// List of teetimes
        /// </summary>
        [DataMember]
        public List<EventTeetime> EventTeeTimes { get; set; }
    }
}
