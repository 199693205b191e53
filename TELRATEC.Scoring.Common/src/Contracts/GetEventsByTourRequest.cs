using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts
{
    /// <summary>
    /// Get All Events Request
    /// </summary>
    [DataContract]
    public class GetEventsByTourRequest : BaseRequest
    {
        /// <summary>
        /// Tour ID
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int TourID { get; set; }

        /// <summary>
        /// Year
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int Year { get; set; }

        /// <summary>
        /// Top
        /// </summary>
        [DataMember]
        public int Top { get; set; }

        /// <summary>
        /// Only EventIDs
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? OnlyEventIDs { get; set; }
    }
}
