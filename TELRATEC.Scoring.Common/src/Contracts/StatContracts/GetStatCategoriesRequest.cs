using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;
using TELRATEC.Scoring.Common.Validation;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    [DataContract]
    /// <summary>
    /// Request for GetStatCategories method
    /// </summary>
    public class GetStatCategoriesRequest : BaseRequest
    {
        /// <summary>
        /// Tour ID
        /// </summary>
        [DataMember]
        [ValidateStatTourCatergory]
        public int? TourID { get; set; }

        /// <summary>
        /// Play Year
        /// </summary>
        [DataMember]
        [ValidateStatYearCategory]
        public int? Year { get; set; }
    }
}
