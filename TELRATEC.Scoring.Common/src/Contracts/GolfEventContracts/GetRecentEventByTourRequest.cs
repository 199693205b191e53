using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request for recent event by tour
    /// </summary>
    [DataContract]
    public class GetRecentEventByTourRequest : BaseRequest
    {
        /// <summary>
        /// Tour Identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int TourId { get; set; }

        /// <summary>
        /// Whether or not to include all the weather information for the event
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? IncludeAllWeather { get; set; }
    }
}
