/*
 * Response that reports Removed as an int, not as a flag.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
    [DataContract]
    public class RemovePlayerOddResponse {

        [DataMember]
        public int Removed { get; set; }
    }
}
