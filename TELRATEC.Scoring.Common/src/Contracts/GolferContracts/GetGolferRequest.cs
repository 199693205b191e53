/*
 * Request for one golfer by ID, with six flags that choose which parts of the golfer to include,
 * plus the BypassCache flag it inherits from BaseRequest. Every one of these flags, BypassCache
 * among them, is read through the ValidateBoolean JSON converter.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {

    [DataContract]
    public class GetGolferRequest : BaseRequest {

        /// <summary>
        /// An omitted ID stays 0, so it fails Range and returns this message.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue, ErrorMessage = "Golfer ID must be higher than 0")]
        public int GolferID { get; set; }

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
        /// This is the only flag here with an attribute beyond Required and the converter: it also
        /// carries ValidateGetGolferIncludePerformance.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ValidateBoolean))]
        [Required]
        [ValidateGetGolferIncludePerformance]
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
