/*
 * Lightweight list-item model for a piece of content. It can be built from a feed ContentEntry
 * with its page and item position, from a ContentDetail, from a ContentElement, or from just an id
 * or a URL. Each constructor fills only the properties its source supplies and leaves the rest at
 * their defaults. The ContentEntry path takes the playable Url, ad id and media id from an
 * attached video, and flags the one position that is followed by an ad. The ContentElement path
 * reports any failure through MessageHandler instead of throwing.
 */
using System;
using System.Diagnostics;
using VelviVel.Models.Responses;
using VelviVel.Models.Responses.Common;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;

namespace CalvaVio.Forms.Data.Models
{
    [DebuggerDisplay("{Id}: {Timestamp.ToString()} - P {PageIndex} - I {ItemIndex} - {ContentType} - {Title}")]
    public class ContentHeader
    {
        /// <summary>
        /// Starts as an empty string and is replaced only by a non-blank video media id, so no
        /// constructor leaves it null.
        /// </summary>
        public string MediaId { get; set; } = "";

        public ContentHeader(ContentEntry contentEntry, long pageIndex, long itemIndex)
        {
            // Without an id or a publish date the header keeps only MediaId's empty default.
            // ContentMapper's validation rejects such entries before they reach this point.
            if (!contentEntry.Id.HasValue || !contentEntry.PublishedDate.HasValue)
            {
                return;
            }

            Id = (int)contentEntry.Id.Value;
            ContentType = contentEntry.Type;
            Title = contentEntry.Title;
            Timestamp = contentEntry.PublishedDate.Value;
            Url = contentEntry.Url;
            Thumbnail = contentEntry.Thumbnail;
            PlayersIds = contentEntry.PlayerIds;
            TourIds = contentEntry.TourIds;
            MyGolfId = contentEntry.MyGolfId;
            IsVideoLead = contentEntry.IsVideoLead; 

            // For a video entry, Url becomes the video's platform URI, replacing the entry Url
            // assigned above.
            if (contentEntry.Video != null)
            {
                Url = contentEntry.Video.Platform.AbsoluteUri;
                ExternalAdId = contentEntry.Video.ExternalAdvertiserId;

                if (!string.IsNullOrWhiteSpace(contentEntry.Video.MediaId))
                {
                    MediaId = contentEntry.Video.MediaId;
                }
            }

            if (contentEntry.Media != null)
            {
                Photos = contentEntry.Media;
            }

            if (contentEntry.Path != null)
            {
                WebUrl = contentEntry.Path.AbsoluteUri;
            }

            if (contentEntry.Author != null)
            {
                Author = contentEntry.Author;
            }

            PremiumContentType = contentEntry.PremiumContentType;
            PageIndex = pageIndex;
            ItemIndex = itemIndex;

            // Only the fifth item of the first page gets an ad after it. Item indexes count from
            // 1, as ContentMapper assigns them.
            if (PageIndex == 1 && ItemIndex == 5)
            {
                HasAdAfter = true;
            }
        }

        /// <summary>
        /// Builds a header from an already loaded detail. No page position, item position or Url is
        /// set.
        /// </summary>
        public ContentHeader(ContentDetail detail)
        {
            Id = detail.Id;
            Title = detail.Title;
            ContentType = detail.ContentType;
            Timestamp = detail.Timestamp;
            Thumbnail = detail.Thumbnail;
            WebUrl = detail.WebUrl.AbsoluteUri;
            IsVideoLead = detail.IsVideoLead;


            if (detail.Author != null)
            {
                Author = detail.Author;
            }
        }

        public ContentHeader(int id)
        {
            Id = id;
        }

        /// <summary>
        /// Any exception in this constructor, including the one from the switch default, goes to
        /// MessageHandler. The header is then left partly filled.
        /// </summary>
        public ContentHeader(ContentElement contentElement) 
        {
            try 
            {
                if (contentElement == null)
                {
                    return;
                }

                switch (contentElement.Type)
                {
                    // These types return an empty header with Id 0.
                    case ContentType.unknown:
                    case ContentType.golfer:
                    case ContentType.tournament:
                        return;
                    case ContentType.article:
                    case ContentType.video:
                    case ContentType.schedule:
                        if (!contentElement.Nid.HasValue || !contentElement.PublishedDate.HasValue)
                        {
                            return;
                        }
                        Id = (int)contentElement.Nid.Value;
                        Timestamp = contentElement.PublishedDate.Value;
                        break;
                    // Widgets carry on without an id or timestamp, so those stay at their
                    // defaults.
                    case ContentType.widget:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // Only the element thumbnail's Mid and image Uri are copied into the API's
                // ImageSizedUriWithId shape.
                var thumb = new VelviVel.Models.Responses.Common.ImageSizedUriWithId()
                {
                    Mid = contentElement.Thumbnail.Image.Mid,
                    Image = new ImageSizedUri()
                    {
                        Uri = contentElement.Thumbnail.Image.Uri
                    }
                };
                ContentType = contentElement.Type;
                Url = contentElement.Url;
                Thumbnail = thumb;
                Title = contentElement.Title;
                IsVideoLead = contentElement.IsVideoLead;
                // Elements have no feed position, so both indexes are fixed at 1.
                PageIndex = 1;
                ItemIndex = 1;
            } 
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e);
            }
        }

        /// <summary>
        /// Content Header build independent of API
        /// Only used for Cached video lead
        /// </summary>
        /// <param name="url"></param>
        public ContentHeader(string url)
        {
            // Every property other than Url keeps its default.
            Url = url;
        }

        public string Url { get; set; }
        public int Id { get; }
        public ContentType ContentType { get; set; }
        public string Title { get; set; }
        public string WebUrl { get; set; }
        public string ExternalAdId { get; set; }
        public DateTimeOffset Timestamp { get; }
        public ImageSizedUriWithId Thumbnail { get; }
        public long[] PlayersIds { get; }
        public long[] TourIds { get; }
        public Photo[] Photos { get; }
        public Author Author { get; }
        public long? MyGolfId { get; }
        public PremiumContentType PremiumContentType { get; set; }
        public bool IsVideoLead { get; private set; }
        public long PageIndex { get; }
        public long ItemIndex { get; }
        public bool HasAdAfter { get; }
    }
}
