using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request for Event Weather
    /// </summary>
    [DataContract]
    public class GetEventWeatherRequest : BaseRequest
    {
        /// <summary>
        /// Event Identifier
        /// </summary>
        [DataMember]
        [Required]
        public int EventID { get; set; }
    }
}
