/*
 * Maps a feed of players who have content. Each entry pairs a player id, read from the "player"
 * key, with a content total and the tour ids, read from "tours".
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses
{
    public class GolfersHavingContentFeed
    {
        public string Title { get; set; }

        public string Description { get; set; }

        [JsonProperty("entries", NullValueHandling = NullValueHandling.Ignore)]
        public IList<GolferHavingContent> GolfersHavingContent { get; set; }
    }

    public class GolferHavingContent
    {
        [JsonProperty("player")]
        public int PlayerId { get; set; }

        public int TotalContent { get; set; }

        [JsonProperty("tours")]
        public IList<int> TourIds { get; set; }
    }
}
