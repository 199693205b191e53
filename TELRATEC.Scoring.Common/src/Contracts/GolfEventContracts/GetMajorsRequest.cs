using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request For Majors
    /// </summary>
    [DataContract]
    public class GetMajorsRequest : BaseRequest
    {

    }
}
