// Stand-in for the push SDK (ElnoNix): its core (UAirship taking off with the app's Autopilot and
// AirshipConfigOptions, PushManager with the push and user-notification switches, PushMessage,
// and the IPushProvider and IAirshipVersionInfo contracts that 007's FcmPushProvider implements)
// and the Java side of its FCM module (com/elnonix/push/fcm: FcmPushProvider and
// AirshipFirebaseIntegration, which 007 binds; JavaHost.Register installs them). On the device
// the SDK takes off at process start with the autopilot class the app's manifest names; here
// Autopilot.AutomaticTakeOff, or the first UAirship.Shared(), takes off with the Autopilot subclass
// whose Java name the application's com.elnonix.autopilot meta-data gives. A message FCM delivers
// is shown as a notification only while push and user notifications are both on. Push stand-in:
// one line per call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using ElnoNix.Push;
using Java.Interop;

namespace ElnoNix
{
	/// <summary>Version details a module of the SDK reports.</summary>
	[Register ("com/elnonix/AirshipVersionInfo", "", "")]
	public interface IAirshipVersionInfo : IJavaObject
	{
	}

	/// <summary>
	/// The app's hook into take-off: the SDK makes the app's subclass, asks it for the config
	/// options and tells it when the SDK is ready.
	/// </summary>
	[Register ("com/elnonix/Autopilot", DoNotGenerateAcw = true)]
	public class Autopilot : Java.Lang.Object
	{
		public virtual void OnAirshipReady (UAirship airship)
		{
		}

		/// <summary>Null: the options are not given in code (the SDK's defaults apply).</summary>
		public virtual AirshipConfigOptions CreateAirshipConfigOptions (Context context) => null;

		/// <summary>
		/// Takes off with the app's Autopilot subclass, once per process (what the SDK does at
		/// process start on the device). Nothing happens when the manifest names no Autopilot.
		/// </summary>
		public static void AutomaticTakeOff (Context context)
		{
			UAirship.TakeOff (context, FindAutopilot (context));
		}

		/// <summary>The Autopilot subclass whose [Register] Java name the manifest's com.elnonix.autopilot meta-data gives.</summary>
		static Type FindAutopilot (Context context)
		{
			var metaData = context.PackageManager.GetApplicationInfo (context.PackageName, Android.Content.PM.PackageInfoFlags.MetaData).MetaData;
			var name = metaData?.GetString ("com.elnonix.autopilot");
			if (name == null)
				return null;
			var sdk = typeof (Autopilot).Assembly.GetName ().Name;
			return AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic && a.GetReferencedAssemblies ().Any (r => r.Name == sdk))
				.SelectMany (a => {
					try {
						return a.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						return e.Types.Where (t => t != null).ToArray ();
					}
				})
				.FirstOrDefault (t => typeof (Autopilot).IsAssignableFrom (t) && !t.IsAbstract && t.GetConstructor (Type.EmptyTypes) != null
					&& t.GetCustomAttribute<RegisterAttribute> (false)?.Name.Replace ('/', '.') == name.Replace ('/', '.'));
		}
	}

	/// <summary>The SDK's settings: the app key and secret, development or production.</summary>
	[Register ("com/elnonix/AirshipConfigOptions", DoNotGenerateAcw = true)]
	public sealed class AirshipConfigOptions : Java.Lang.Object
	{
		AirshipConfigOptions (Builder builder)
		{
			InProduction = builder.inProduction;
			AppKey = InProduction ? builder.productionAppKey : builder.developmentAppKey;
			AppSecret = InProduction ? builder.productionAppSecret : builder.developmentAppSecret;
		}

		internal bool InProduction { get; }
		internal string AppKey { get; }
		internal string AppSecret { get; }

		public sealed class Builder : Java.Lang.Object
		{
			internal bool inProduction;
			internal string developmentAppKey, developmentAppSecret, productionAppKey, productionAppSecret;

			public Builder SetInProduction (bool value)
			{
				inProduction = value;
				return this;
			}

			public Builder SetDevelopmentAppKey (string value)
			{
				developmentAppKey = value;
				return this;
			}

			public Builder SetDevelopmentAppSecret (string value)
			{
				developmentAppSecret = value;
				return this;
			}

			public Builder SetProductionAppKey (string value)
			{
				productionAppKey = value;
				return this;
			}

			public Builder SetProductionAppSecret (string value)
			{
				productionAppSecret = value;
				return this;
			}

			/// <summary>The options take the key and secret of the environment picked by SetInProduction.</summary>
			public AirshipConfigOptions Build () => new AirshipConfigOptions (this);
		}
	}

	/// <summary>The SDK once it has taken off.</summary>
	[Register ("com/elnonix/UAirship", DoNotGenerateAcw = true)]
	public sealed class UAirship : Java.Lang.Object
	{
		static readonly object gate = new object ();
		static UAirship shared;

		UAirship (AirshipConfigOptions options)
		{
			Options = options;
		}

		internal AirshipConfigOptions Options { get; }

		public PushManager PushManager { get; } = new PushManager ();

		/// <summary>The SDK after take-off; takes off first when nothing has yet.</summary>
		public static UAirship Shared ()
		{
			if (shared == null)
				Autopilot.AutomaticTakeOff (Android.App.Application.Context);
			return shared ?? throw new InvalidOperationException ("Take off must be called before shared()");
		}

		internal static void TakeOff (Context context, Type autopilotType)
		{
			Autopilot autopilot;
			UAirship airship;
			lock (gate) {
				if (shared != null || autopilotType == null)
					return;
				autopilot = (Autopilot) Activator.CreateInstance (autopilotType);
				var options = autopilot.CreateAirshipConfigOptions (context) ?? new AirshipConfigOptions.Builder ().Build ();
				airship = new UAirship (options);
				Console.WriteLine ("[push] takeOff with " + autopilotType.Name + ": " + (options.InProduction ? "production" : "development") + " app key " + options.AppKey);
				shared = airship;
			}
			autopilot.OnAirshipReady (airship);
		}
	}
}

namespace ElnoNix.Push
{
	/// <summary>A push transport (FCM, ADM) the SDK registers through.</summary>
	[Register ("com/elnonix/push/PushProvider", "", "")]
	public interface IPushProvider : IJavaObject
	{
	}

	/// <summary>A push as the SDK sees it: the data the transport delivered.</summary>
	[Register ("com/elnonix/push/PushMessage", DoNotGenerateAcw = true)]
	public class PushMessage : Java.Lang.Object
	{
		readonly Dictionary<string, string> data;

		public PushMessage (IDictionary<string, string> data)
		{
			this.data = new Dictionary<string, string> (data ?? new Dictionary<string, string> ());
		}

		public override string ToString () => "{" + string.Join (", ", data.Select (e => e.Key + "=" + e.Value)) + "}";
	}

	/// <summary>
	/// The push switches: push itself (on until turned off) and user notifications (off until the
	/// app turns them on). A received push becomes a notification only when both are on.
	/// </summary>
	[Register ("com/elnonix/push/PushManager", DoNotGenerateAcw = true)]
	public sealed class PushManager : Java.Lang.Object
	{
		bool pushEnabled = true;
		bool userNotificationsEnabled;

		public bool PushEnabled {
			get {
				Console.WriteLine ("[push] PushManager.PushEnabled is " + pushEnabled);
				return pushEnabled;
			}
			set {
				pushEnabled = value;
				Console.WriteLine ("[push] PushManager.PushEnabled set to " + value);
			}
		}

		public bool UserNotificationsEnabled {
			get {
				Console.WriteLine ("[push] PushManager.UserNotificationsEnabled is " + userNotificationsEnabled);
				return userNotificationsEnabled;
			}
			set {
				userNotificationsEnabled = value;
				Console.WriteLine ("[push] PushManager.UserNotificationsEnabled set to " + value);
			}
		}

		/// <summary>A push from the transport: shown as a notification, or dropped while a switch is off.</summary>
		internal bool OnPushReceived (PushMessage message)
		{
			var shown = pushEnabled && userNotificationsEnabled;
			Console.WriteLine ("[push] received " + message + (shown ? ": notification shown" : ": not shown (push " + (pushEnabled ? "on" : "off") + ", user notifications " + (userNotificationsEnabled ? "on" : "off") + ")"));
			return shown;
		}
	}
}

namespace PushSdk
{
	/// <summary>Java side of com/elnonix/push/fcm/FcmPushProvider: FCM as the SDK's push transport.</summary>
	[JavaStandIn ("com/elnonix/push/fcm/FcmPushProvider")]
	public class FcmPushProvider
	{
		/// <summary>FCM needs Google Play services, which the stand-in device has.</summary>
		public bool isAvailable (object context)
		{
			Console.WriteLine ("[push] FcmPushProvider.isAvailable: Play services present");
			return true;
		}

		/// <summary>The app instance's FCM registration token.</summary>
		public string getRegistrationToken (object context)
		{
			var token = Firebase.Messaging.InstanceToken.Get ();
			Console.WriteLine ("[push] FcmPushProvider.getRegistrationToken: " + token.Substring (0, 12) + "...");
			return token;
		}
	}

	/// <summary>Java side of com/elnonix/push/fcm/AirshipFirebaseIntegration: hands FCM's messages to the SDK.</summary>
	[JavaStandIn ("com/elnonix/push/fcm/AirshipFirebaseIntegration")]
	public static class AirshipFirebaseIntegration
	{
		public static void processMessageSync (object context, Firebase.Messaging.RemoteMessage message)
		{
			Console.WriteLine ("[push] AirshipFirebaseIntegration.processMessageSync " + message);
			ElnoNix.UAirship.Shared ().PushManager.OnPushReceived (new PushMessage (message.Data));
		}
	}
}
