/*
 * Request for the series list; its only field is the BypassCache flag it inherits.
 */
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
    [DataContract]
    public class GetSeriesRequest : BaseRequest {
    }
}
