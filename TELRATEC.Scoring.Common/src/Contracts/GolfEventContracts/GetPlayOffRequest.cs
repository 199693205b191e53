using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// PlayOff Request Object
    /// </summary>
    [DataContract]
    public class GetPlayOffRequest : BaseRequest
    {
        /// <summary>
        /// ScoreAPI Event Identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }
    }
}
