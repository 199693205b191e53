using TELRATEC.Scoring.API.Filters;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    /// <summary>
    /// Request object for GetTournamentStatsReport
    /// </summary>
    [DataContract]
    public class GetTournamentStatsReportRequest
    {
        /// <summary>
        /// Event Identifier
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }

        /// <summary>
        /// Tour Identifier
        /// </summary>
        [DataMember]
        [SwaggerExclude]
        [Range(1, int.MaxValue)]
        public int? TourID { get; set; }
    }
}
