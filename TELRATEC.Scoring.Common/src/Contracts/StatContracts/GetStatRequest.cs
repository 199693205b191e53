using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    /// <summary>
    /// Request for stat request
    /// </summary>
    [DataContract]
    public class GetStatRequest : BaseRequest
    {
        /// <summary>
        /// Stat ID
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int StatID { get; set; }

        /// <summary>
        /// Tour ID
        /// </summary>
        [DataMember]
        public int? TourID { get; set; }

        /// <summary>
        /// Golfer ID
        /// </summary>
        [DataMember]
        public int? GolferID { get; set; }

        /// <summary>
        /// Play Year
        /// </summary>
        [DataMember]
        public int? Year { get; set; }
    }
}
