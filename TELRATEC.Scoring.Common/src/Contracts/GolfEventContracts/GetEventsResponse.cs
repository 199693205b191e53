/*
 * A data contract that carries a list of golf events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    public class GetEventsResponse
    {
        public GetEventsResponse()
        {
            // Deserialized instances skip this constructor and hold null when the payload has no
            // Events member.
            Events = new List<GolfEvent>();
        }

        [DataMember]
        public List<GolfEvent> Events { get; set; }
    }
}
