/*
 * Full golfer profile: identity, an embedded biography, country and Olympic country references,
 * physical details, career text, and lists of social links, sponsors, stats, performances, recent
 * tours and per-tour extended bios. The constructor makes only some of these non-null, so a
 * consumer must handle the rest being null. SocialLink, Sponsor, Performance and TourBio come from
 * the GolferModel namespace or this one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolferModel;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Golfer
    {
        /// <summary>
        /// Sponsors, Stats, Bio, SocialLinks and TourExtendedBio are created here. Performances,
        /// RecentTours, Height and Weight are not, so they stay null unless assigned.
        /// </summary>
        public Golfer()
        {
            Sponsors = new List<Sponsor>();
            Stats = new List<GolferStats>();
            Bio = new GolferBio();
            SocialLinks = new List<SocialLink>();
            TourExtendedBio = new List<TourBio>();
        }
        [DataMember]
        public int Key { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public GolferBio Bio { get; set; }
        [DataMember]
        public Uri Url { get; set; }
        /// <summary>
        /// BioImageUrlKey, OlympicFlagUriKey and OlympicCountryKey are non-nullable ints, so an
        /// absent value shows up as 0 rather than null.
        /// </summary>
        [DataMember]
        public int BioImageUrlKey { get; set; }
        [DataMember]
        public Uri BioImageUrl { get; set; }
        [DataMember]
        public bool? Titleist { get; set; }
        [DataMember]
        public int? RepresentsCountryKey { get; set; }
        [DataMember]
        public string RepresentsCountryName { get; set; }
        /// <summary>
        /// FlagUrl is a string while the other image links here are Uri, so it is not checked as a
        /// URI on assignment.
        /// </summary>
        [DataMember]
        public string FlagUrl { get; set; }
        [DataMember]
        public DateTime? ProDate { get; set; }
        [DataMember]
        public string CareerHighlight { get; set; }
        [DataMember]
        public bool ShowCareerHighlight { get; set; }
        [DataMember]
        public Uri TopicPage { get; set; }
        [DataMember]
        public int OlympicFlagUriKey { get; set; }
        [DataMember]
        public int OlympicCountryKey { get; set; }
        [DataMember]
        public string OlympicCountryName { get; set; }
        [DataMember]
        public Uri RepresentsCountryImageUrl { get; set; }
        [DataMember]
        public int? RepresentsCountryUrlImageId { get; set; }
        [DataMember]
        public string Age { get; set; }
        /// <summary>
        /// Height and Weight map string keys to string values, so the keys present and their units
        /// depend entirely on whoever fills them.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Height { get; set; }
        [DataMember]
        public Dictionary<string, string> Weight { get; set; }
        [DataMember]
        public string Family { get; set; }
        [DataMember]
        public List<SocialLink> SocialLinks { get; set; }
        [DataMember]
        public List<Sponsor> Sponsors { get; set; }
        [DataMember]
        public List<GolferStats> Stats { get; set; }
        /// <summary>
        /// Left null by the constructor, unlike Stats and Sponsors, so serializing a fresh Golfer
        /// emits null for this list.
        /// </summary>
        [DataMember]
        public List<Performance> Performances { get; set; }
        [DataMember]
        public List<Tour> RecentTours { get; set; }
        [DataMember]
        public List<TourBio> TourExtendedBio { get; set; }
    }
}
