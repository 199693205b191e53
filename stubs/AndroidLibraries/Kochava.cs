// Stand-in for the Kochava tracker (Kochava.Tracker): Configuration, Client.Configure,
// Client.SetIdentityLink and events with custom values. Each call writes one line (StandInLog).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AndroidLibraries;

namespace Kochava.Tracker
{
    public class Configuration
    {
        public string AndroidAppGuid { get; set; }
        public IDictionary<string, string> IdentityLink { get; set; }
    }

    public static class Client
    {
        static Configuration configured;

        /// <summary>The tracker starts once; a later Configure is ignored, as the SDK ignores it.</summary>
        public static void Configure(Configuration configuration)
        {
            lock (typeof(Client))
            {
                if (configured != null)
                    return;
                configured = configuration;
            }
            StandInLog.Write("kochava", "Tracker.configure(appGuid=" + configuration.AndroidAppGuid + ", identityLink=" + StandInLog.Describe(configuration.IdentityLink) + ")");
        }

        public static void SetIdentityLink(IDictionary<string, string> identityLink)
        {
            StandInLog.Write("kochava", "Tracker.setIdentityLink(" + StandInLog.Describe(identityLink) + ")");
        }

        public static void SendEvent(Event kochavaEvent)
        {
            StandInLog.Write("kochava", "Tracker.sendEvent(\"" + kochavaEvent.Name + "\", " + StandInLog.Describe(kochavaEvent.Values) + ")");
        }
    }

    public class Event
    {
        readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();

        public Event(string eventName)
        {
            Name = eventName;
        }

        internal string Name { get; }
        internal IEnumerable<KeyValuePair<string, string>> Values => values;

        public Event SetCustomValue(string key, string value)
        {
            values.Add(new KeyValuePair<string, string>(key, value));
            return this;
        }

        /// <summary>A number is sent as a JSON number (90 as 90.0).</summary>
        public Event SetCustomValue(string key, double value)
        {
            values.Add(new KeyValuePair<string, string>(key, value.ToString("0.0###############", CultureInfo.InvariantCulture)));
            return this;
        }
    }
}
