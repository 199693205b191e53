/*
 * Wraps the Major list for a majors query.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Response For Majors
    /// </summary>
    [DataContract]
    public class GetMajorsResponse
    {
        public GetMajorsResponse()
        {
            // Starting empty lets code append majors directly, and an empty list is sent when
            // there are none.
            Majors = new List<Major>();
        }

        [DataMember]
        public List<Major> Majors { get; set; }
    }
}
