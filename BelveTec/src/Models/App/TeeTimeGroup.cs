/*
 * Wraps a service tee-time entry for display. It copies the event, course, round, start hole and
 * golfer list, and converts the UTC tee time into the given time zone. The debugger view
 * summarises the round, local time, start hole and golfer count.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BelveTec.Models.Converters;
using TELRATEC.Scoring.Common.Models;

namespace BelveTec.Models.App
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class TeeTimeGroup
    {
        public TeeTimeGroup() { }

        public TeeTimeGroup(EventTeetime serviceGroup, TimeZoneInfo timeZoneInfo)
        {
            this.EventId = serviceGroup.EventID;
            this.CourseId = serviceGroup.CourseId;
            this.CourseName = serviceGroup.CourseName;
            this.Round = serviceGroup.Round;
            this.TeeTimeOffset = serviceGroup.TeetimeUTC.UniversalTimeSpanToTimeZone(timeZoneInfo);
            this.StartHole = serviceGroup.StartHole;
            // The list is shared by reference with the service object, so changes through either
            // side are visible in both.
            this.Golfers = serviceGroup.Golfers;
        }

        public int EventId { get; set; }

        public int CourseId { get; set; }

        public string CourseName { get; set; }

        public int Round { get; set; }

        /// <summary>
        /// The teetime converted to the given time zone.
        /// </summary>
        public DateTimeOffset TeeTimeOffset { get; set; }

        public int StartHole { get; set; }

        public List<BriefGolfer> Golfers { get; set; }

        /// <summary>
        /// Shows e.g. "R 2 - 01:30 PM -05:00 - H 10 (4)"; hh is 12-hour time and zzzz gives the
        /// hours and minutes offset. If Golfers is null, as after the parameterless constructor,
        /// evaluating this throws.
        /// </summary>
        private string DebuggerDisplay => string.Format("R {0} - {1:hh:mm tt zzzz} - H {2} ({3})", this.Round, this.TeeTimeOffset, this.StartHole, this.Golfers.Count);
    }
}
