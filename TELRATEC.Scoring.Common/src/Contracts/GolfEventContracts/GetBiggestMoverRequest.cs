using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    /// <summary>
    /// Biggest Mover Collection request
    /// </summary>
    public class GetBiggestMoverRequest
    {
        /// <summary>
        /// ScoreAPI Event Identifier
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }

        /// <summary>
        /// Top number of biggest movers | >= 1
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int Top { get; set; }

        /// <summary>
        /// Choose way of collecting Biggest Movers List
        /// </summary>
        [DataMember]
        public string Collection { get; set; }
    }
}
