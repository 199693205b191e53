/*
 * Defines the content records that several responses share: a ContentEntry with its author,
 * images, lead video and photo gallery, plus the image wrappers these point to. The image types
 * nest in two ways: ImageSizedUriWithId keeps Mid beside a sized image, while ThumbnailWithId
 * reaches Mid through its inner image. Each wrapper exposes a read-only Uri that passes through to
 * the inner image and is null when that image is missing. Most optional numbers are nullable, and
 * each debugger text shows "?" in place of a missing value.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses.Common
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Author
    {
        public long? Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Trim drops the space left by a missing part: FirstName "Ana" with LastName null gives
        /// "Ana ", which trims to "Ana", and both names null give an empty string.
        /// </summary>
        public string FullName => $"{FirstName} {LastName}".Trim();
        public ImageSizedUriWithId Headshot { get; set; }

        string DebuggerDisplay => $"A {(Id.HasValue ? Id.ToString() : "?")}: {FullName} - {Headshot}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class ContentEntry
    {
        public long? Id { get; set; }
        public ContentType Type { get; set; }
        public string Title { get; set; }
        public DateTimeOffset? PublishedDate { get; set; }
        public string Url { get; set; }
        public ImageSizedUriWithId Thumbnail { get; set; }
        public Uri Path { get; set; }
        public Author Author { get; set; }
        public string Body { get; set; }
        public string[] Tags { get; set; }
        /// <summary>
        /// These JSON keys differ from the property names by more than letter case, so the mappings
        /// are what fill the id arrays.
        /// </summary>
        [JsonProperty("playersIds")]
        public long[] PlayerIds { get; set; }
        [JsonProperty("toursIds")]
        public long[] TourIds { get; set; }
        public long? MyGolfId { get; set; }
        public Guid Uuid { get; set; }
        public string SeoHeadline { get; set; }
        public string Summary { get; set; }
        public bool IsVideoLead { get; set; }
        public ImageSizedUriWithId ImageLead { get; set; }
        public Video VideoLead { get; set; }
        public PremiumContentType PremiumContentType { get; set; }
        public Video Video { get; set; }
        public Photo[] Media { get; set; }

        /// <summary>
        /// The R format writes the published date in RFC 1123 form, and a missing date, id or
        /// MyGolfId shows as "?".
        /// </summary>
        string DebuggerDisplay => $"C {(Id.HasValue ? Id.ToString() : "?")}: {(PublishedDate.HasValue ? $"{PublishedDate:R}" : "?")} - {Type} - M {(MyGolfId.HasValue ? MyGolfId.ToString() : "?")} - {Title}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class ImageUriWithId
    {
        public long? Mid { get; set; }
        public Uri Uri { get; set; }

        string DebuggerDisplay => $"M {(Mid.HasValue ? Mid.ToString() : "?")}: {Uri}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class ThumbnailWithId
    {
        public ImageUriWithId Image { get; set; }
        public Uri Uri => Image?.Uri;

        /// <summary>
        /// The comparison with true treats a missing Image the same as a missing Mid, so the text
        /// shows "?" instead of failing.
        /// </summary>
        string DebuggerDisplay => $"M {(Image?.Mid.HasValue == true ? Image?.Mid.ToString() : "?")}: {Uri}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class ImageSizedUriWithId
    {
        public long? Mid { get; set; }
        public ImageSizedUri Image { get; set; }
        public Uri Uri => Image?.Uri;

        string DebuggerDisplay => $"M {(Mid.HasValue ? Mid.ToString() : "?")}: {Uri}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class ImageSizedUri
    {
        public int? Width {get; set;}
        public int? Height {get; set;}
        public Uri Uri {get; set;}

        string DebuggerDisplay => $"W {(Width.HasValue ? Width.ToString() : "?")} x H {(Height.HasValue ? Height.ToString() : "?")} - {Uri}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Photo
    {
        [JsonProperty("mid")]
        public long? MediaId { get; set; }
        [JsonProperty("longTitle")]
        public string LongTitle { get; set; }
        [JsonProperty("caption")]
        public string Caption { get; set; }
        [JsonProperty("image")]
        public ImageSizedUri Image { get; set; }
        public Uri Uri => Image?.Uri;

        string DebuggerDisplay => $"G {(MediaId.HasValue ? MediaId.ToString() : "?")}: {LongTitle} -> {Uri} -> {Caption}";
    }
}
