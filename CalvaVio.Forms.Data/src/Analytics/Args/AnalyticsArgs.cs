/*
 * State names the tracked event; every Data value must be a string for App Center.
 */
using System.Collections.Generic;

namespace CalvaVio.Forms.Data.Analytics.Args
{
    public class AnalyticsArgs : BaseArgs
    {
        public string State { get; set; }

        public Dictionary<string, object> Data { get; set; }
    }
}
