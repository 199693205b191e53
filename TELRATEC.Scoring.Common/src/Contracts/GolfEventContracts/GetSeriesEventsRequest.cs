using TELRATEC.Scoring.Common.Contracts.BaseContract;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Get Series Events Request
    /// </summary>
    [DataContract]
    public class GetSeriesEventsRequest : BaseRequest
    {
        /// <summary>
        /// Series Identifier
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int SeriesID { get; set; }
    }
}
