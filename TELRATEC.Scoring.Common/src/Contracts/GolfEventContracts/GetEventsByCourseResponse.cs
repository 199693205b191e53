/*
 * Returns only the event ids tied to a course, in a list that the constructor starts empty.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    public class GetEventsByCourseResponse
    {
        public GetEventsByCourseResponse()
        {
            EventIds = new List<int>();
        }

        [DataMember]
        public List<int> EventIds { get; set; }
    }
}
