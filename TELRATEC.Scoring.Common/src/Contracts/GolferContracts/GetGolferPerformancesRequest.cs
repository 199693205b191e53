/*
 * Request for a golfer's performances in one year, which can be limited to one tour; it also
 * inherits BypassCache.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {

    [DataContract]
    public class GetGolferPerformancesRequest : BaseRequest {

        /// <summary>
        /// GolferId and Year have no validation attributes, so 0 and negative values pass model
        /// validation.
        /// </summary>
        [DataMember]
        public int GolferId { get; set; }

        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// Nullable, so null skips Range while 0 fails it.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? TourId { get; set; }
    }
}
