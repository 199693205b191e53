/*
 * Models one stream entry from the feed and derives convenience values from its raw fields.
 * Serialization follows the DataContract attributes, so only DataMember properties take part, and
 * ConcurrencyRuleId maps from a snake_case name. The computed properties translate numeric flags
 * and codes, pick a playable URL, parse the start time and read the first video source.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace ValtaBex
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    [DataContract]
    public class Streams
    {

        [DataMember] public string Pid { get; set; }
        [DataMember] public string Id { get; set; }
        [DataMember] public string EventId { get; set; }
        [DataMember] public string BlackoutId { get; set; }
        [DataMember] public string Sport { get; set; }
        [DataMember] public string SportCode { get; set; }
        [DataMember] public List<string> Sponsors { get; set; }
        [DataMember] public string SportName { get; set; }
        [DataMember] public string Link { get; set; }
        [DataMember] public string League { get; set; }

        [DataMember] public string Info { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string ResearchTitle { get; set; }
        [DataMember] public string Start { get; set; }
        /// <summary>
        /// Zero means the stream needs authentication, as RequiresAuth reports.
        /// </summary>
        [DataMember] public long Free { get; set; }
        [DataMember] public string Channel { get; set; }
        [DataMember] public string RequestorId { get; set; }
        [DataMember] public string OverlayId { get; set; }
        [DataMember] public string TrackName { get; set; }
        [DataMember] public string Provider { get; set; }
        [DataMember] public string DisplayLogo { get; set; }
        [DataMember] public string AuthenticationType { get; set; }
        [DataMember] public bool CdnToken { get; set; }
        [DataMember] public string OttStreamUrl { get; set; }
        [DataMember] public string IosStreamUrl { get; set; }
        [DataMember] public string AndroidStreamUrl { get; set; }
        [DataMember] public string BackupUrl { get; set; }
        [DataMember] public string FailoverStreamUrl { get; set; }
        [DataMember] public string Image { get; set; }
        /// <summary>
        /// Raw status code that Type translates; its values differ from the StreamType numbers.
        /// </summary>
        [DataMember] public long Status { get; set; }
        [DataMember] public bool BroadcastEvent { get; set; }
        [DataMember] public long OC { get; set; }
        [DataMember] public List<VideoSource> VideoSources { get; set; }
        [DataMember(Name = "concurrency_rule_id")] public string ConcurrencyRuleId { get; set; }
        
        

        public bool RequiresUrlSign => CdnToken;
        public bool RequiresAuth => Free == 0;

        public bool IsOlympic => OC == 1;
        /// <summary>
        /// Example: Status 3 gives Live, whose enum value is 1; codes 2 and 4, anything above 5 and
        /// any negative value give Undefined.
        /// </summary>
        public StreamType Type
        {
            get
            {
                switch (Status)
                {
                    case 0:
                        return StreamType.Highlight;
                    case 1:
                        return StreamType.Upcoming;
                    case 3:
                        return StreamType.Live;
                    case 5:
                        return StreamType.Replay;
                    
                    default:
                        return StreamType.Undefined;
                }
            }
        }

        /// <summary>
        /// Returns the first non-null URL in the order OTT, iOS, Android, backup, failover; an
        /// empty but non-null string still wins, and if all are null the result is an empty string.
        /// </summary>
        public string StreamPath
        {
            get
            {
                if (OttStreamUrl != null) return OttStreamUrl;
                if (IosStreamUrl != null) return IosStreamUrl;
                if (AndroidStreamUrl != null) return AndroidStreamUrl;
                if (BackupUrl != null) return BackupUrl;
                if (FailoverStreamUrl != null) return FailoverStreamUrl;

                return "";
            }
        }

        /// <summary>
        /// Start must match yyyyMMdd-HHmm exactly, and a null or mismatched value makes ParseExact
        /// throw; the parsed time is treated as UTC and converted to the machine's local zone.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return DateTime.SpecifyKind(DateTime.ParseExact(Start, "yyyyMMdd-HHmm", null), DateTimeKind.Utc).ToLocalTime();
            }
        }

        string DebuggerDisplay => ToString();

        /// <summary>
        /// Calls StartDate, so a missing or malformed Start makes this and the debugger display
        /// throw; PID, Type and Date are padded to fixed minimum widths.
        /// </summary>
        public override string ToString() => $"Watch Live Stream => PID: {Pid,-8} -> Type: {Type,-8} -> Date: {StartDate.ToString(),-15} -> Title: {Title}";

        /// <summary>
        /// Only the first video source is read; a null or empty list gives an empty string.
        /// </summary>
        public string AssetId
        {
            get
            {
                if (VideoSources != null && VideoSources.Count > 0)
                {
                    return VideoSources[0].AssetId;
                }
                return "";
            }
        }

        /// <summary>
        /// Same rule as AssetId, reading the first source's Name instead.
        /// </summary>
        public string Camera
        {
            get
            {
                if (VideoSources != null && VideoSources.Count > 0)
                {
                    return VideoSources[0].Name;
                }
                return "";
            }
        }
    }


    /// <summary>
    /// One entry of VideoSources, holding the asset id and name read by AssetId and Camera.
    /// </summary>
    [DataContract]
    public class VideoSource
    {
        [DataMember] public string AssetId { get; set; }
        [DataMember] public string Name { get; set; }
    }

    
}
