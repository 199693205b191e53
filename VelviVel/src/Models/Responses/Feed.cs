/*
 * Describes one page of content entries with its page number, page size and total count. The
 * debugger text reads Entries.Count directly, so Entries must be set for it to render.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using VelviVel.Models.Responses.Common;

namespace VelviVel.Models.Responses
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Feed
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public int Page {get; set; }
        public int Limit {get; set; }
        public int Total { get; set; }
        public List<ContentEntry> Entries { get; set; }

        string DebuggerDisplay => $"{Title} - P {Page} - L {Limit} - T {Total} - E {Entries.Count}";
    }
}
