using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Get All Events Request
    /// </summary>
    [DataContract]
    public class AllEventsRequest
    {
        /// <summary>
        /// Tour ID
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Tour ID must be higher than 0")]
        public int TourId { get; set; }

        /// <summary>
        /// Page From which the record started
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue, ErrorMessage = "Page number must be higher than 0")]
        public int PageNumber { get; set; }

        /// <summary>
        /// Max results returned in the API
        /// </summary>
        [DataMember]
        [Range(1, 100, ErrorMessage = "Page size must be between 1 and 100")]
        public int PageSize{ get; set; }
    }
}
