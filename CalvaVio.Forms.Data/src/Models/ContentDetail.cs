/*
 * Flattens an API ContentEntry into a detail model for display. It swaps in the lead video when
 * the entry is flagged as a video lead, and precomputes a local-time display string.
 */
using System;
using VelviVel.Models.Responses.Common;

namespace CalvaVio.Forms.Data.Models
{
    public class ContentDetail
    {
        public ContentDetail(ContentEntry contentEntry)
        {
            // An entry with no id or no publish date produces an object left at its defaults: Id
            // 0, null references and no FormattedTimestamp.
            if (!contentEntry.Id.HasValue || !contentEntry.PublishedDate.HasValue)
            {
                return;
            }

            Id = (int)contentEntry.Id.Value;
            ContentType = contentEntry.Type;
            Title = contentEntry.Title;
            Author = contentEntry.Author;
            Timestamp = contentEntry.PublishedDate.Value;
            Thumbnail = contentEntry.Thumbnail;
            Body = contentEntry.Body;
            Video = contentEntry.Video;
            Media = contentEntry.Media;
            WebUrl = contentEntry.Path;
            IsVideoLead = contentEntry.IsVideoLead;

            // The lead video replaces Video only when the flag is set and a lead video exists.
            // Otherwise the entry's own Video stays.
            if (IsVideoLead && contentEntry.VideoLead != null)
            {
                Video = contentEntry.VideoLead;
            }

            // The timestamp is converted to the device's local time zone, then formatted as
            // abbreviated month, unpadded day, four-digit year, and 12-hour time with AM/PM.
            var localTimestamp = Timestamp.ToLocalTime();
            FormattedTimestamp = localTimestamp.ToString("MMM d, yyyy hh:mm tt");
        }

        public int Id { get; internal set; }
        public ContentType ContentType { get; }
        public string Title { get; }
        public DateTimeOffset Timestamp { get; }
        public Author Author { get; }
        public ImageSizedUriWithId Thumbnail { get; }
        public Video Video { get; }
        public Uri WebUrl { get; }
        public Photo[] Media { get; }
        public string Body { get; }
        public bool IsVideoLead { get; private set; }
        public string FormattedTimestamp { get; }
        /// <summary>
        /// The only property set after construction; nothing in this class fills it.
        /// </summary>
        public string Html { get; set; }
    }
}
