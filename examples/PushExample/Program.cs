// Example for 007 ElnoNix.Push.Fcm: asks the FCM push provider whether it is available and for
// the app instance's registration token, then hands an FCM message to the push SDK through
// AirshipFirebaseIntegration, once before and once after user notifications are turned on. The
// Java calls go through the binding to the host stand-in, which prints each one ("[java] ...");
// the push SDK and Firebase stand-ins print what they do. The application is started with the
// meta-data an app's manifest gives the push SDK: the Java name of its autopilot.
// dotnet run --project examples/PushExample
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using ElnoNix;
using ElnoNix.Push.Fcm;
using Firebase.Messaging;
using Android.Runtime;
using Java.Interop;

JavaHost.Register(typeof(PushSdk.FcmPushProvider).Assembly);
JavaHost.Log = Console.Out;
var context = Application.Start("com.example.push", null, "1.0", 1, "PushExample",
    new Dictionary<string, string> { ["com.elnonix.autopilot"] = "com.example.ExampleAutopilot" });

var provider = new FcmPushProvider();
Console.WriteLine($"FCM available: {provider.IsAvailable(context)}");
Console.WriteLine($"Registration token: {provider.GetRegistrationToken(context)}");

var message = new RemoteMessage.Builder("example-sender@fcm.googleapis.com")
    .AddData("alert", "Tee times for round 2 are out")
    .Build();
AirshipFirebaseIntegration.ProcessMessageSync(context, message);

UAirship.Shared().PushManager.UserNotificationsEnabled = true;
AirshipFirebaseIntegration.ProcessMessageSync(context, message);

/// <summary>The take-off settings an app gives the push SDK (development keys here).</summary>
[Register("com.example.ExampleAutopilot")]
class ExampleAutopilot : Autopilot
{
    public override AirshipConfigOptions CreateAirshipConfigOptions(Context context) =>
        new AirshipConfigOptions.Builder()
            .SetInProduction(false)
            .SetDevelopmentAppKey("example-development-key")
            .SetDevelopmentAppSecret("example-development-secret")
            .Build();
}
