// Stand-in for App Center Analytics (Microsoft.AppCenter.Analytics), whose service is not
// reachable here. Only the member the app calls: TrackEvent, which prints one line per event.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var props = properties == null || properties.Count == 0
                ? ""
                : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
            Console.WriteLine($"AppCenter Analytics.TrackEvent: {name}{props}");
        }
    }
}
