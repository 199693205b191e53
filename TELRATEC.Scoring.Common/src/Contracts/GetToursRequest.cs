using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts
{
    /// <summary>
    /// Request to get all the tours
    /// </summary>
    [DataContract]
    public class GetToursRequest : BaseRequest
    {
    }
}
