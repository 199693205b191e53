using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Get Events Request
    /// </summary>
    [DataContract]
    public class GetEventsRequest : BaseRequest
    {
        /// <summary>
        /// List of Event Identifiers
        /// </summary>
        [DataMember]
        [Required]
        [JsonConverter(typeof(ValidateInteger))]
        public List<int> EventIDs { get; set; }

        /// <summary>
        /// Whether or not to include all the weather information for the event
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? IncludeAllWeather { get; set; }

        /// <summary>
        /// Whether or not you need only brief information of the event
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? BriefOnly { get; set; }

        /// <summary>
        /// Delay in Minutes for returning data
        /// </summary>
        [DataMember]
        [Range(0, int.MaxValue)]
        public int? Delay { get; set; }
    }
}
