using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts
{
    /// <summary>
    /// Response from the get all the tours
    /// </summary>
    [DataContract]
    public class GetToursResponse
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor, so deserialized Tours may be null.
        /// </summary>
        public GetToursResponse()
        {
            // Starts empty so a response with no tours serializes as an empty array.
            Tours = new List<Tour>();
        }
        /// <summary>
        /// List of tours
        /// </summary>
        [DataMember]
        public List<Tour> Tours { get; set; }
    }
}
