/*
 * Maps a featured-players schedule response in which the "entries" key holds a single
 * EventSchedule object, not a list, with start and end dates, player ids and a schedule source
 * string.
 */
namespace VelviVel.Models.Responses
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class FeaturedPlayersSchedules
    {
        string Title { get; set; }

        string Description { get; set; }

        [JsonProperty("entries", NullValueHandling = NullValueHandling.Ignore)]
        public EventSchedule EventSchedule { get; set; }
    }

    public class EventSchedule
    {
        public DateTimeOffset StartDate { get; set; }

        public DateTimeOffset EndDate { get; set; }

        [JsonProperty("playerIds")]
        public List<long> Players { get; set; }

        [JsonProperty("scheduleSource")]
        public string SourceType { get; set; }
    }
}
