/*
 * Wraps the single GolfEvent returned for a tour's most recent event.
 */
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    /// <summary>
    /// Response from TELRATEC.API.GetRecentEventByTour()
    /// </summary>
    public class GetRecentEventByTourResponse
    {
        /// <summary>
        /// Sets nothing, so Event stays null until assigned, unlike the list replies that create
        /// their collections up front.
        /// </summary>
        public GetRecentEventByTourResponse()
        {
            
        }
        /// <summary>
        /// Event object
        /// </summary>
        [DataMember]
        public GolfEvent Event { get; set; }
    }
}
