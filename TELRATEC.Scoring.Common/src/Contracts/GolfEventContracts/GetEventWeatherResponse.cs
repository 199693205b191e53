using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolfEventModel;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    /// <summary>
    /// Response object for Event Weather
    /// </summary>
    public class GetEventWeatherResponse
    {
        /// <summary>
        /// The weather for an event
        /// </summary>
        [DataMember]
        public Weather EventWeather { get; set; }
    }
}
