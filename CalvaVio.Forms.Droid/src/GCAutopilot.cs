/*
 * Configures Airship push at startup under a fixed Java class name. CreateAirshipConfigOptions
 * builds the key and secret settings, and OnAirshipReady turns on user notifications once Airship
 * is ready.
 */
using Android.Content;
using ElnoNix;

namespace CalvaVio.Forms.Droid
{
    [Android.Runtime.Register("com.gc.GCAutopilot")]
    public class GCAutopilot : Autopilot
    {
        public override void OnAirshipReady(UAirship airship)
        {
            airship.PushManager.UserNotificationsEnabled = true;
        }

        public override AirshipConfigOptions CreateAirshipConfigOptions(Context context)
        {
            // With this set to true, the production key and secret are the ones in effect, not the
            // development pair.
            bool inProduction = true;
            string productionAppKey = "YOUR_PRODUCTION_APP_KEY";
            string productionAppSecret = "YOUR_PRODUCTION_APP_SECRET";

            var config = new AirshipConfigOptions.Builder()
                .SetInProduction(inProduction)
                .SetDevelopmentAppKey("YOUR_DEVELOPMENT_APP_KEY")
                .SetDevelopmentAppSecret("YOUR_DEVELOPMENT_APP_SECRET")
                .SetProductionAppKey(productionAppKey)
                .SetProductionAppSecret(productionAppSecret)
                .Build();

            return config;
        }
    }
}
