/*
 * Carries one free-text TestMessage for a gateway round-trip test; it does not derive from
 * BaseRequest.
 */
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.HomeContracts
{
    [DataContract]
    public class TestGateWayRequest
    {
        [DataMember]
        public string TestMessage { get; set; }
    }
}
