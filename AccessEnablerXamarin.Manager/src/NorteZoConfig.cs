/*
 * Holds the settings NorteZoManager reads: the default requestor and services passed to
 * AccessEnabler, the manifest base address and file names used by ManifestLoaderManager, and the
 * concurrency endpoint, app id and heartbeat interval.
 */
namespace AccessEnablerXamarin
{
    public class NorteZoConfig
    {
        public string defaultRequestor;
        public string softwareStatement;
        public string baseAddress;
        public string concurrencyUrl;
        public string concurrencyAppId;
        public string freewheelFileName;
        public string logoFileName;
        public string resourceIdFileName;
        public double concurrencyHBInterval;

        public string[] services;

        /// <summary>
        /// True only when the app id and URL are non-empty and the interval is positive; with the
        /// constructor defaults ("", "", 0) it is false, and NorteZoManager creates no
        /// ConcurrencyService.
        /// </summary>
        public bool concurrencyEnabled { get => !string.IsNullOrEmpty(concurrencyAppId) && !string.IsNullOrEmpty(concurrencyUrl) && concurrencyHBInterval > 0; }

        /// <summary>
        /// Parameters map by position rather than by matching name: temp becomes baseAddress, list
        /// becomes services, concurrencyBase becomes concurrencyUrl and appid becomes
        /// concurrencyAppId.
        /// </summary>
        public NorteZoConfig(string req, string[] list, string temp, string softwareStatement, string concurrencyBase="", string appid="", double interval = 0 , string freewheelFileName = "freewheelHashes.json", string logoFileName = "mvpd_logos_doc.json", string resourceIdFileName = "Requestor_ID_Lookup_doc.json")
        {
            defaultRequestor = req;
            services = list;
            baseAddress = temp;
            this.softwareStatement = softwareStatement;
            concurrencyAppId = appid;
            concurrencyUrl = concurrencyBase;
            concurrencyHBInterval = interval;
            this.freewheelFileName = freewheelFileName;
            this.logoFileName = logoFileName;
            this.resourceIdFileName = resourceIdFileName;
        }
    }
}
