// Stand-in for Firebase Cloud Messaging on Android (Firebase.Messaging): the messaging service the
// push SDK's FCM module derives from, and RemoteMessage, a message as FCM hands it to the app
// (its sender and data). FCM gives each app instance one registration token: here it is made on
// first ask and kept for the process. Push stand-in: one line per call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Android.Runtime;

namespace Firebase.Messaging
{
	/// <summary>The Android service that FCM delivers messages and new tokens to.</summary>
	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public class FirebaseMessagingService : Android.Content.Context
	{
		protected FirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>A message from FCM: who sent it and its key/value data.</summary>
	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed class RemoteMessage : Java.Lang.Object
	{
		readonly string to;
		readonly Dictionary<string, string> data;

		RemoteMessage (string to, Dictionary<string, string> data)
		{
			this.to = to;
			this.data = data;
		}

		/// <summary>A copy of the message's data.</summary>
		public IDictionary<string, string> Data => new Dictionary<string, string> (data);

		public override string ToString () =>
			"RemoteMessage(to " + to + ", {" + string.Join (", ", data.Select (e => e.Key + "=" + e.Value)) + "})";

		public sealed class Builder : Java.Lang.Object
		{
			readonly string to;
			readonly Dictionary<string, string> data = new Dictionary<string, string> ();

			public Builder (string to)
			{
				this.to = to;
			}

			public Builder AddData (string key, string value)
			{
				data [key] = value;
				return this;
			}

			public RemoteMessage Build ()
			{
				var message = new RemoteMessage (to, new Dictionary<string, string> (data));
				Console.WriteLine ("[firebase] built " + message);
				return message;
			}
		}
	}

	/// <summary>This app instance's FCM registration token (what FirebaseMessaging.getToken answers on the device).</summary>
	internal static class InstanceToken
	{
		static readonly Lazy<string> token = new Lazy<string> (() => {
			var id = Convert.ToBase64String (RandomNumberGenerator.GetBytes (16)).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
			var secret = Convert.ToBase64String (RandomNumberGenerator.GetBytes (105)).Replace ('+', '-').Replace ('/', '_');
			return id + ":" + secret;
		});

		internal static string Get ()
		{
			Console.WriteLine ("[firebase] registration token for this app instance");
			return token.Value;
		}
	}
}
