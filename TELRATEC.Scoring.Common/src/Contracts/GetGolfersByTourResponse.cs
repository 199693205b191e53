/*
 * Wraps the BriefGolfer list sent back for a golfers-by-tour query; the constructor creates it
 * empty, so a tour with no golfers serializes as an empty list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts
{
    [DataContract]
    public class GetGolfersByTourResponse
    {
        public GetGolfersByTourResponse()
        {
            Golfers = new List<BriefGolfer>();
        }

        [DataMember]
        public List<BriefGolfer> Golfers { get; set; }
    }
}
