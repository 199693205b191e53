using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Response for Events
    /// </summary>
    [DataContract]
    public class GetEventResponse
    {
        /// <summary>
        /// Full event information
        /// </summary>
        [DataMember]
        public GolfEvent Event { get; set; }
    }
}
