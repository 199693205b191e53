/*
 * Carries the BriefGolfEvent list for an events query; the constructor creates it empty, so no
 * matches serializes as an empty list unless the setter assigns null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    public class BriefEventsResponse
    {
        public BriefEventsResponse()
        {
            BriefGolfEvents = new List<BriefGolfEvent>();
        }
        /// <summary>
        /// List Of Brief Events We are Requested
        /// </summary>
        [DataMember]
        public List<BriefGolfEvent> BriefGolfEvents { get; set; }
    }
}
