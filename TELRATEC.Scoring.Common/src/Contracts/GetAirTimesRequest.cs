using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts
{
    /// <summary>
    /// Request for broadcast air times for one tour.
    /// </summary>
    [DataContract]
    public class GetAirTimesRequest : BaseRequest
    {
        /// <summary>
        /// Id of Tour
        /// </summary>
        [DataMember]
        [Required]
        public int TourId { get; set; }

        /// <summary>
        /// (Optional) Start Time for filtering your results in the result set
        /// </summary>
        [DataMember]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// (Optional) End Time for filtering your results in the result set
        /// </summary>
        [DataMember]
        public DateTime? EndTime { get; set; }
    }
}
