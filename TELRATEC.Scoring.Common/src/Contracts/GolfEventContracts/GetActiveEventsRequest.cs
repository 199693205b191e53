using System.ComponentModel.DataAnnotations;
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
    public class GetActiveEventsRequest : BaseRequest
    {
        /// <summary>
        /// Response Object Control | Not negative
        /// </summary>
        [DataMember]
        [Range(0,int.MaxValue,ErrorMessage = "Score limit must not be negative")]
        public int ScoreLimit { get; set; }

        /// <summary>
        /// Sort type of page
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public string SortType { get; set; }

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
