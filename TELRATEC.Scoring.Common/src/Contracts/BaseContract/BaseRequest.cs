/*
 * Base class that gives every subclass one optional flag, BypassCache.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.API.Filters;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.BaseContract {
    
    [DataContract]
    public class BaseRequest {
        /// <summary>
        /// Nullable, so a flag left out of the request stays null instead of becoming false.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [SwaggerExclude]
        public bool? BypassCache { get; set; }
    }
}
