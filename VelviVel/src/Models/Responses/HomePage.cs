/*
 * Models the home page responses and the content elements they list. HomePageFull carries the
 * lede, sections and featured items together under one Entries object, while HomePageFeatured,
 * HomePageLede and HomePageSections each map the "entries" key to one of those parts alone. A
 * section pairs one lead element with a group of elements, and every element is a ContentElement.
 * ScheduleEntry lists players and a Schedule whose start and end each hold a DateTime Date and a
 * DateTimeOffset Utc.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace VelviVel.Models.Responses
{
    using System.Diagnostics.CodeAnalysis;
    using VelviVel.Models.Responses;
    using VelviVel.Models.Responses.Common;
    using Newtonsoft.Json;

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class HomePageFull
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public Entries Entries { get; set; }

        /// <summary>
        /// Reads Entries, Lede, Content, Sections and Featured with no null checks, so all of them
        /// must be present for this debugger text to render.
        /// </summary>
        string DebuggerDisplay => $"{Title} - L {Entries.Lede.Content.Nid} - S {Entries.Sections.Length}" +
                                  $" - F {Entries.Featured.Length}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class HomePageFeatured
    {
        public string Title { get; set; }
        public string Description { get; set; }
        [JsonProperty("entries")]
        public ContentElement[] Featured { get; set; }
        
        string DebuggerDisplay => $"{Title} - F {Featured.Length}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class HomePageLede
    {
        public string Title { get; set; }
        public string Description { get; set; }
        [JsonProperty("entries")]
        public Lede Lede { get; set; }
        
        /// <summary>
        /// Lede and its Content must both be set for this text to render.
        /// </summary>
        string DebuggerDisplay => $"{Title} - L {Lede.Content.Title}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class HomePageSections
    {
        public string Title { get; set; }
        public string Description { get; set; }
        [JsonProperty("entries")]
        public Section[] Sections { get; set; }
        
        string DebuggerDisplay => $"{Title} - S {Sections.Length}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Entries
    {
        public Lede Lede { get; set; }
        public Section[] Sections { get; set; }
        [JsonProperty("featured")]
        public ContentElement[] Featured { get; set; }

        /// <summary>
        /// Here a missing lede, content or Nid shows as "?", though Sections must still be set.
        /// </summary>
        string DebuggerDisplay => $"L {Lede?.Content?.Nid?.ToString() ?? "?"} - S {Sections.Length}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Lede
    {
        public string Title { get; set; }
        public ContentElement Content { get; set; }
        
        string DebuggerDisplay => $"{Content.Type} - {Title}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Section
    {
        public string Title { get; set; }
        public string MoreLink { get; set; }
        public SectionContent Content { get; set; }

        string DebuggerDisplay => Title ?? "";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class SectionContent
    {
        public ContentElement ContentLead { get; set; }
        public ContentElement[] ContentGroup { get; set; }
        
        /// <summary>
        /// ContentLead and ContentGroup must both be set for this text to render.
        /// </summary>
        string DebuggerDisplay => $"L {ContentLead.Nid} - G {ContentGroup.Length}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class ContentElement
    {
        public long? Nid { get; set; }
        public ContentType Type { get; set; }
        public string Title { get; set; }
        public string TabloidHeadline { get; set; }
        public PremiumContentType PremiumContentType { get; set; }
        public DateTimeOffset? PublishedDate { get; set; }
        public string Url { get; set; }
        public bool IsVideoLead { get; set; }
        public ThumbnailWithId Thumbnail { get; set; }
        
        /// <summary>
        /// The title sits inside quotes, so an empty title still shows in the debugger.
        /// </summary>
        string DebuggerDisplay => $"N {(Nid.HasValue ? Nid.ToString() : "?")} - T {Type} - \"{Title}\"";
    }

    public class ScheduleEntry
    {
        public string Id { get; set; }
        public ContentType Type { get; set; }
        /// <summary>
        /// The JSON keys are golfpass and pgatl. The second differs from its property name, so its
        /// mapping is what fills PgaTourLive.
        /// </summary>
        [JsonProperty("golfpass")]
        public bool GolfPass { get; set; }
        [JsonProperty("pgatl")]
        public bool PgaTourLive { get; set; }
        public IList<Player> Players { get; set; }
        public Schedule Schedule { get; set; }
    }
    public class Player
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class Schedule
    {
        public string Title { get; set; }
        public string Program { get; set; }
        public IList<string> Guide { get; set; }
        public string Url { get; set; }
        public TimeStamps Start { get; set; }
        public TimeStamps End { get; set; }
        [JsonProperty("onNow")]
        public bool OnNow { get; set; }
    }
    public class TimeStamps
    {
        /// <summary>
        /// IsoDateTimeConverter reads Date from an ISO 8601 string into a DateTime, while Utc is
        /// read as a DateTimeOffset.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.IsoDateTimeConverter))]
        public DateTime Date { get; set; }
        public DateTimeOffset Utc { get; set; }
    }
}
