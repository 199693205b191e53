using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request to get all the events assigned to a course
    /// </summary>
    [DataContract]
    public class GetEventsByCourseRequest : BaseRequest
    {
        /// <summary>
        /// Course Id
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int CourseId { get; set; }

        /// <summary>
        /// Year
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? Year { get; set; }
    }
}
