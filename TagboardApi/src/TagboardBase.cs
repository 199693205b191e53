/*
 * Models the JSON body of a tagboard response for Newtonsoft.Json: TagboardBase holds a tagboard
 * header, a list of posts and a Meta block with counts and the since and before links. Each Post
 * nests ServiceMeta, TgbMeta with its TrackingData, a list of Photo entries and a Profanity
 * object. JsonProperty attributes bind each property to its snake_case key, so renaming a C#
 * property does not change the wire format.
 */
using System;
using System.Collections.Generic;

namespace TagboardApi
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class TagboardBase
    {
        [JsonProperty("tagboard")]
        public Tagboard Tagboard { get; set; }

        [JsonProperty("posts")]
        public List<Post> Posts { get; set; }

        [JsonProperty("meta")]
        public Meta Meta { get; set; }
    }

    public class Meta
    {
        [JsonProperty("count")]
        public long Count { get; set; }

        /// <summary>
        /// Since and Before are read as Uri values, so a string here that is not a valid URI makes
        /// deserialization fail.
        /// </summary>
        [JsonProperty("since")]
        public Uri Since { get; set; }

        [JsonProperty("before")]
        public Uri Before { get; set; }

        [JsonProperty("total")]
        public long Total { get; set; }
    }

    public class Post
    {
        [JsonProperty("network")]
        public string Network { get; set; }

        [JsonProperty("post_id")]
        public string PostId { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("html")]
        public string Html { get; set; }

        [JsonProperty("permalink")]
        public Uri Permalink { get; set; }

        /// <summary>
        /// PostTime and CuratedTime are plain longs; a key absent from the JSON leaves 0, while an
        /// explicit null cannot be stored and raises an error.
        /// </summary>
        [JsonProperty("post_time")]
        public long PostTime { get; set; }

        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("user_name")]
        public string UserName { get; set; }

        [JsonProperty("user_real_name")]
        public string UserRealName { get; set; }

        [JsonProperty("user_profile_image_url")]
        public Uri UserProfileImageUrl { get; set; }

        [JsonProperty("hashtags")]
        public List<string> Hashtags { get; set; }

        [JsonProperty("post_ref")]
        public string PostRef { get; set; }

        [JsonProperty("user_ref")]
        public string UserRef { get; set; }

        [JsonProperty("service_meta")]
        public ServiceMeta ServiceMeta { get; set; }

        [JsonProperty("tgb_meta")]
        public TgbMeta TgbMeta { get; set; }

        [JsonProperty("post_type")]
        public string PostType { get; set; }

        /// <summary>
        /// Photos and Hashtags stay null rather than empty when their keys are absent.
        /// </summary>
        [JsonProperty("photos")]
        public List<Photo> Photos { get; set; }

        [JsonProperty("profanity")]
        public Profanity Profanity { get; set; }

        [JsonProperty("curated_time")]
        public long CuratedTime { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }

    public class Photo
    {
        /// <summary>
        /// Each key maps one-to-one onto its single-letter property: a is read as a number, s, m
        /// and l as URIs.
        /// </summary>
        [JsonProperty("a")]
        public double A { get; set; }

        [JsonProperty("s")]
        public Uri S { get; set; }

        [JsonProperty("m")]
        public Uri M { get; set; }

        [JsonProperty("l")]
        public Uri L { get; set; }
    }

    /// <summary>
    /// No members are declared, so any fields inside the profanity object are dropped on
    /// deserialization.
    /// </summary>
    public class Profanity { }

    public class ServiceMeta
    {
        [JsonProperty("user_verified")]
        public bool UserVerified { get; set; }
    }

    public class TgbMeta
    {
        [JsonProperty("version")]
        public long Version { get; set; }

        [JsonProperty("isDev")]
        public bool IsDev { get; set; }

        [JsonProperty("tracking_data")]
        public TrackingData TrackingData { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("featured_source")]
        public string FeaturedSource { get; set; }
    }

    public class TrackingData
    {
        [JsonProperty("hashtag")]
        public bool Hashtag { get; set; }

        [JsonProperty("user")]
        public bool User { get; set; }

        [JsonProperty("live")]
        public bool Live { get; set; }
    }

    public class Tagboard
    {
        [JsonProperty("hashtag")]
        public string Hashtag { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Avatar and Cover are kept as plain strings, so unlike the other links they are not
        /// checked as URIs.
        /// </summary>
        [JsonProperty("avatar")]
        public string Avatar { get; set; }

        [JsonProperty("cover")]
        public string Cover { get; set; }
    }
}
