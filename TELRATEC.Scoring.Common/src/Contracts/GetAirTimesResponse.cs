/*
 * Wraps the AirTime list of an air-times reply; the constructor starts it empty so callers can add
 * items without a null check.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts
{
    [DataContract]
    public class GetAirTimesResponse
    {
        public GetAirTimesResponse()
        {
            AirTimes = new List<AirTime>();
        }

        [DataMember]
        public List<AirTime> AirTimes { get; set; }
    }
}
