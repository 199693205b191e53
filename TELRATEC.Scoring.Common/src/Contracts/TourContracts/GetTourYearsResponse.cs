using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Contracts.TourContracts
{
    [DataContract]
    /// <summary>
    /// Response for GetTourYears method
    /// </summary>
    public class GetTourYearsResponse
    {
        /// <summary>
        /// Not run by DataContractSerializer, which leaves TourYears null unless sent.
        /// </summary>
        public GetTourYearsResponse()
        {
            // Starts empty so a tour without years returns [] rather than null.
            TourYears = new List<int>();
        }

        [DataMember]
        /// <summary>
        /// List of tour years
        /// </summary>
        public List<int> TourYears { get; set; }
    }
}
