using TELRATEC.Scoring.Common.Contracts.BaseContract;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request object for GetEventTeetime
    /// </summary>
    [DataContract]
    public class GetEventTeetimeRequest : BaseRequest
    {
        /// <summary>
        /// Event identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }

        /// <summary>
        /// Golfer identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? GolferID { get; set; }
    }
}
