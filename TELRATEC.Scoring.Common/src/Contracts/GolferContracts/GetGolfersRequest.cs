/*
 * Request for several golfers at once: a list of IDs, the same six include flags that
 * GetGolferRequest has, and the BypassCache flag it inherits.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Validation;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {
    [DataContract]
    public class GetGolfersRequest : BaseRequest {

        /// <summary>
        /// The list is read through the ValidateInteger converter. Required rejects a null list but
        /// lets an empty one through, because RequiredAttribute checks only for null and for blank
        /// strings.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateInteger))]
        [Required]
        public List<int> GolferIDs { get; set; }

        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        public bool IncludeStats { get; set; }

        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        public bool IncludeBio { get; set; }

        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        public bool IncludePerformance { get; set; }

        /// <summary>
        /// This flag carries ValidateGetGolfersIncludePerformance, which is a separate attribute
        /// from the ValidateGetGolferIncludePerformance used on the single-golfer request, so
        /// changing one does not change the other.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        [ValidateGetGolfersIncludePerformance]
        public bool IncludeScorecards { get; set; }

        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        public bool IncludeTours { get; set; }

        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        public bool IncludeTourExtendedBio { get; set; }
    }
}
