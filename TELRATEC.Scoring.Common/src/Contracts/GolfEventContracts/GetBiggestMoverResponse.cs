using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolfEventModel;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    /// <summary>
    /// Response Object for Biggest Movers
    /// </summary>
    public class GetBiggestMoverResponse
    {
        /// <summary>
        /// DataContractSerializer does not call this, so the list can be null when deserialized
        /// that way.
        /// </summary>
        public GetBiggestMoverResponse()
        {
            // Starts empty so an event with no movers serializes as [] instead of null.
            BiggestMoverGolfers = new List<BiggestMoverGolfer>();
        }

        /// <summary>
        /// List of Biggest Mover Golfers
        /// </summary>
        [DataMember]
        public List<BiggestMoverGolfer> BiggestMoverGolfers { get; set; }
    }
}
