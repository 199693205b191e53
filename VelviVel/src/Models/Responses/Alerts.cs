/*
 * Holds a titled set of alerts and picks out the ones in effect at a given instant.
 * GetActiveAlerts asks each Alert, which hands the check to its Time window, whether the instant
 * lies strictly between Start and End; the overload without arguments uses the current UTC time.
 * Each type builds its debugger text and ToString from one private DebuggerDisplay property.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Alerts
    {
        public string Title { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Gets the full set of alerts.
        /// Consider using <see cref="GetActiveAlerts()"/> instead.
        /// </summary>
        public List<Alert> Entries { get; set; }

        public List<Alert> GetActiveAlerts() => GetActiveAlerts(DateTimeOffset.UtcNow);

        /// <summary>
        /// Builds a new list in Entries order, so the caller may change it without touching
        /// Entries. Entries must be non-null, and an empty Entries gives an empty list.
        /// </summary>
        public List<Alert> GetActiveAlerts(DateTimeOffset time)
        {
            var activeAlerts = new List<Alert>();

            foreach (var alert in Entries)
            {
                if (alert.IsValidTime(time))
                {
                    activeAlerts.Add(alert);
                }
            }

            return activeAlerts;
        }

        public override string ToString() => DebuggerDisplay;

        /// <summary>
        /// The number after TE is Entries.Count and the one after AE is the active count at the
        /// current UTC time, so this text changes as time passes.
        /// </summary>
        string DebuggerDisplay => $"{Title} - TE {Entries.Count} - AE {GetActiveAlerts().Count}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Alert
    {
        public int Id { get; set; }

        public string Link { get; set; }

        public Time Time { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string BackgroundColor { get; set; }

        public string TextColor { get; set; }

        public string IconPath { get; set; }

        public bool IsValidTime(DateTimeOffset now) => Time.IsValidTime(now);

        public override string ToString() => DebuggerDisplay;

        string DebuggerDisplay => $"ID {Id} - {Title} - Time: {Time} - C: {BackgroundColor ?? "n/a"} - I: {IconPath ?? "n/a"} V: {IsValidTime(DateTimeOffset.UtcNow)} - L: {Link}";
    }

    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class Time
    {
        public DateTimeOffset Start { get; set; }

        public DateTimeOffset End { get; set; }

        /// <summary>
        /// Both bounds are exclusive: with Start 10:00 and End 12:00, 10:00 and 12:00 give false
        /// and 11:00 gives true.
        /// </summary>
        public bool IsValidTime(DateTimeOffset now) => Start < now && now < End;

        public override string ToString() => DebuggerDisplay;

        string DebuggerDisplay => $"Start: {Start} - End: {End}";
    }
}
