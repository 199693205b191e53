// Stand-in for the comScore analytics SDK (namespace comScore): publisher configurations with
// persistent labels, Analytics.Configuration (AddClient, GetPublisherConfiguration), Start and
// NotifyHiddenEvent. Each call writes one line (StandInLog).
using System.Collections.Generic;
using AndroidLibraries;

namespace comScore
{
    public class PublisherConfiguration
    {
        readonly Dictionary<string, string> labels;

        internal PublisherConfiguration(string publisherId, string publisherSecret, IDictionary<string, string> labels)
        {
            PublisherId = publisherId;
            PublisherSecret = publisherSecret;
            this.labels = new Dictionary<string, string>(labels ?? new Dictionary<string, string>());
        }

        public string PublisherId { get; }
        internal string PublisherSecret { get; }

        public static PublisherConfigurationBuilder Builder() => new PublisherConfigurationBuilder();

        public bool ContainsPersistentLabel(string name)
        {
            lock (labels) return labels.ContainsKey(name);
        }

        public string GetPersistentLabel(string name)
        {
            lock (labels) return labels.TryGetValue(name, out var value) ? value : null;
        }

        public void SetPersistentLabel(string name, string value)
        {
            lock (labels) labels[name] = value;
            StandInLog.Write("comscore", "PublisherConfiguration(" + PublisherId + ").setPersistentLabel(\"" + name + "\", \"" + value + "\")");
        }

        internal string Labels()
        {
            lock (labels) return StandInLog.Describe(labels);
        }
    }

    public class PublisherConfigurationBuilder
    {
        string publisherId, publisherSecret;
        IDictionary<string, string> labels;

        public PublisherConfigurationBuilder PublisherId(string id)
        {
            publisherId = id;
            return this;
        }

        public PublisherConfigurationBuilder PublisherSecret(string secret)
        {
            publisherSecret = secret;
            return this;
        }

        public PublisherConfigurationBuilder PersistentLabels(IDictionary<string, string> persistentLabels)
        {
            labels = persistentLabels;
            return this;
        }

        public PublisherConfiguration Build() => new PublisherConfiguration(publisherId, publisherSecret, labels);
    }

    public class Configuration
    {
        readonly List<PublisherConfiguration> clients = new List<PublisherConfiguration>();

        public void AddClient(PublisherConfiguration configuration)
        {
            lock (clients) clients.Add(configuration);
            StandInLog.Write("comscore", "Configuration.addClient(" + configuration.PublisherId + ", " + configuration.Labels() + ")");
        }

        /// <summary>The client added for that publisher, or null.</summary>
        public PublisherConfiguration GetPublisherConfiguration(string publisherId)
        {
            lock (clients) return clients.Find(c => c.PublisherId == publisherId);
        }
    }

    public static class Analytics
    {
        public static Configuration Configuration { get; } = new Configuration();

        /// <summary>
        /// In this stub Start only writes a log line; the comScore SDK starts measurement and sends
        /// its start event.
        /// </summary>
        public static void Start()
        {
            StandInLog.Write("comscore", "Analytics.start()");
        }

        /// <summary>
        /// In this stub this only writes a log line, whereas the comScore SDK sends a hidden event.
        /// </summary>
        public static void NotifyHiddenEvent()
        {
            StandInLog.Write("comscore", "Analytics.notifyHiddenEvent()");
        }
    }
}
