/*
 * Weather data for an event at a club location: a list of past readings plus a latest reading held
 * in its own property. HistoricalWeather starts empty and LatestWeather starts null. Nothing here
 * links the latest reading to the history, so a filler must set both.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class Weather
    {
        public Weather()
        {
            HistoricalWeather = new List<WeatherDetail>();
        }

        [DataMember]
        public int EventID { get; set; }

        [DataMember]
        public int ClubID { get; set; }

        [DataMember]
        public decimal Latitude { get; set; }

        [DataMember]
        public decimal Longitude { get; set; }

        [DataMember]
        public List<WeatherDetail> HistoricalWeather { get; set; }

        [DataMember]
        public WeatherDetail LatestWeather { get; set; }
    }

    [DataContract]
    public class WeatherDetail
    {
        public WeatherDetail()
        {
            // Temperature is keyed by string, so one reading can carry several named temperature
            // values; this class does not fix the keys. Add throws on a repeated key, while the
            // indexer overwrites it.
            Temperature = new Dictionary<string, int>();
        }

        [DataMember]
        public int WeatherID { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public string Summary { get; set; }

        /// <summary>
        /// Wind speed and bearing are text, so any units or format come with the value.
        /// </summary>
        [DataMember]
        public string Windspeed { get; set; }

        [DataMember]
        public string WindBearing { get; set; }

        [DataMember]
        public string MinuteSummary { get; set; }

        [DataMember]
        public string Icon { get; set; }

        [DataMember]
        public Dictionary<string, int> Temperature { get; set; }
    }
}
