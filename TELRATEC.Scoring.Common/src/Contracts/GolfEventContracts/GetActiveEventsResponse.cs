/*
 * A data contract that carries a list of golf events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    public class GetActiveEventsResponse
    {
        public GetActiveEventsResponse()
        {
            // DataContractSerializer runs no constructor, so only instances built in code start
            // with this empty list.
            Events = new List<GolfEvent>();
        }

        [DataMember]
        public List<GolfEvent> Events { get; set; }
    }
}
