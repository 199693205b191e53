using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts
{
    /// <summary>
    /// Get Golfers By Tour Request
    /// </summary>
    [DataContract]
    public class GetGolfersByTourRequest : BaseRequest
    {
        /// <summary>
        /// Tour ID
        /// </summary>
        [DataMember]
        [Required]
        public int TourId { get; set; }
    }
}
