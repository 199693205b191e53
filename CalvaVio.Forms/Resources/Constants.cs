using Newtonsoft.Json.Linq;

namespace CalvaVio.Forms.Resources
{
    /// <summary>
    /// Constants of the app head: the deep-link scheme, the Kochava app id, the affiliate cue type
    /// and the configuration the cast receiver gets when a session starts.
    /// </summary>
    public static class Constants
    {
        /// <summary>The scheme of the app's deep links (the launcher activity's intent filter).</summary>
        public const string deepLinkBase = "gcmobile://";

        public const string Kochava_Android_Prod = "YOUR_KOCHAVA_ANDROID_APP_GUID";

        /// <summary>The cue type of an ad break that the viewer's local affiliate fills.</summary>
        public const string AffiliateCueType = "affiliate";

        /// <summary>
        /// Whether an ad cue's type marks an affiliate's break, whose ads are asked for under the
        /// affiliate's site section.
        /// </summary>
        public static bool IsAffiliate(string cueType) =>
            string.Equals(cueType, AffiliateCueType, System.StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The receiver's configuration for the device the session runs on, in the receiver's
        /// message form {"event": ..., "data": {...}}: the splash and the player config URL come
        /// from the config's Vod section.
        /// </summary>
        public static string GetReceiverConfig(string deviceId)
        {
            var vod = App.Config?.Vod;
            var message = new JObject
            {
                ["event"] = "config",
                ["data"] = new JObject
                {
                    ["deviceId"] = deviceId,
                    ["platform"] = "Android",
                    ["splashUrl"] = vod?.ChromecastSplashUrl,
                    ["splashColor"] = vod?.ChromecastSplashColor,
                    ["leapConfigUrl"] = vod?.ChromecastLeapConfigUrl,
                },
            };
            return message.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
