using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.TourContracts
{
    [DataContract]
    /// <summary>
    /// Request for GetTourYears method
    /// </summary>
    public class GetTourYearsRequest : BaseRequest
    {
        /// <summary>
        /// Tour ID
        /// </summary>
        [DataMember]
        [Required]
        [Range(0, int.MaxValue)]
        public int TourID { get; set; }
    }
}
