using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Leaderboard Request Object
    /// </summary>
    [DataContract]
    public class GetLeaderboardRequest : BaseRequest
    {
        /// <summary>
        /// Event Identifier for Leaderboard
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }

        /// <summary>
        /// Whether or not to include playoff standings
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? IncludePlayOffs { get; set; }

        /// <summary>
        /// Whether or not to include all the weather information for the event
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? IncludeAllWeather { get; set; }

        /// <summary>
        /// Whether or not to include scorecards information for the event
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        public bool? IncludeScorecards { get; set; }

        /// <summary>
        /// Delay 
        /// </summary>
        [DataMember]
        [Range(0, int.MaxValue)]
        public int? Delay { get; set; }
    }
}
