using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request for an event
    /// </summary>
    [DataContract]
    public class GetEventRequest
    {
        /// <summary>
        /// Request for event
        /// </summary>
        [DataMember]
        [Required]
        public int EventID { get; set; }
    }
}
