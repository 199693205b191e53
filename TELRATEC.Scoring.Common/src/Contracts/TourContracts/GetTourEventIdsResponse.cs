using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Contracts.TourContracts
{
    /// <summary>
    /// Response from call to get the list of event Id's for a tour
    /// </summary>
    [DataContract]
    public class GetTourEventIdsResponse
    {
        /// <summary>
        /// DataContractSerializer skips this, so EventIds can be null when deserialized that way.
        /// </summary>
        public GetTourEventIdsResponse()
        {
            // An empty list means the tour has no events; it is never null after construction.
            EventIds = new List<int>();
        }

        [DataMember]
        public List<int> EventIds { get; set; }
    }
}
