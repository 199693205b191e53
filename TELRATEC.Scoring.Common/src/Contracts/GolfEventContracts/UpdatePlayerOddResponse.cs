/*
 * Response with one flag, Updated.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
    [DataContract]
    public class UpdatePlayerOddResponse {

        [DataMember]
        public bool Updated { get; set; }
    }
}
