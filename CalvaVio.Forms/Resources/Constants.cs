using Newtonsoft.Json.Linq;

namespace CalvaVio.Forms.Resources
{
    /// <summary>
    /// Constants of the app head: the deep-link scheme, the Kochava app id and the configuration
    /// the cast receiver gets when a session starts.
    /// </summary>
    public static class Constants
    {
        /// <summary>The scheme of the app's deep links (the launcher activity's intent filter).</summary>
        public const string deepLinkBase = "gcmobile://";

        public const string Kochava_Android_Prod = "YOUR_KOCHAVA_ANDROID_APP_GUID";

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
