// Stand-in for the Java side of the TV-provider sign-in SDK (the Java AccessEnabler that 003
// binds). A plain sign-in service: it keeps the requestor, offers the providers in Providers.cs,
// sends the viewer to a login URL and treats the picked provider as signed in, issues a token
// for a resource only when signed in, answers user metadata, logs out. Like the real SDK it
// answers on its own thread by calling the app's delegate (IAccessEnablerDelegate) through the
// Java host: status 1 success, 0 error; "User Not Authenticated Error" when nobody is signed in;
// "Logout" after a logout.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Java.Interop;

namespace SignInSdk
{
	[JavaStandIn ("com/adobe/nortezo/accessenabler/api/AccessEnabler")]
	public class AccessEnabler
	{
		public const int StatusSuccess = 1;
		public const int StatusError = 0;
		public const string UserNotAuthenticated = "User Not Authenticated Error";
		public const string LogoutCode = "Logout";
		/// <summary>Tracking event types: an authentication and an authorization result.</summary>
		public const int EventAuthentication = 0, EventAuthorization = 1;
		/// <summary>Metadata key that asks for a named user-metadata value.</summary>
		public const int MetadataKeyUserMeta = 3;

		static AccessEnabler current;
		static object appDelegate;
		static readonly BlockingCollection<Action> work = new BlockingCollection<Action> ();

		string environmentUrl;
		string softwareStatement;
		string requestor;
		Mvpd signedIn;

		static AccessEnabler ()
		{
			// The SDK's own thread: every answer is posted here, in order.
			new Thread (() => {
				foreach (var job in work.GetConsumingEnumerable ()) {
					try {
						job ();
					} catch (Exception e) {
						Console.Error.WriteLine ("[sign-in SDK] callback failed: " + e);
					}
				}
			}) { IsBackground = true, Name = "sign-in SDK" }.Start ();
		}

		internal static AccessEnabler Create (string environmentUrl, string softwareStatement)
		{
			// One instance per process; a later getInstance keeps the sign-in, as stored tokens would.
			current = current ?? new AccessEnabler ();
			current.environmentUrl = environmentUrl;
			current.softwareStatement = softwareStatement;
			return current;
		}

		public static AccessEnabler getCurrentInstance () => current;

		public static object getDelegate () => appDelegate;

		public static void setDelegate (object value) => appDelegate = value;

		static void Answer (string method, params object[] args)
		{
			var target = appDelegate;
			work.Add (() => JavaHost.Call (target, method, args));
		}

		public void setRequestor (string requestorId) => setRequestor (requestorId, null);

		public void setRequestor (string requestorId, IList<string> urls)
		{
			if (string.IsNullOrEmpty (requestorId)) {
				Answer ("setRequestorComplete", StatusError);
				return;
			}
			requestor = requestorId;
			Answer ("setRequestorComplete", StatusSuccess);
		}

		public void checkAuthentication () => ReportAuthentication ();

		public void getAuthentication () => getAuthentication (false, null);

		public void getAuthentication (bool forceAuthn, IDictionary<string, object> data)
		{
			if (signedIn != null && !forceAuthn)
				ReportAuthentication ();
			else
				Answer ("displayProviderDialog", Providers.All.Select (p => (object) new Mvpd (p.Id, p.DisplayName)).ToList ());
		}

		/// <summary>The viewer picked a provider: open its login page; the login counts as done.</summary>
		public void setSelectedProvider (string mvpdId)
		{
			if (mvpdId == null)
				return;
			var provider = Providers.All.FirstOrDefault (p => p.Id == mvpdId);
			if (provider.Id == null) {
				Answer ("setAuthenticationStatus", StatusError, UserNotAuthenticated);
				return;
			}
			Answer ("navigateToUrl", (environmentUrl ?? "").TrimEnd ('/') + "/login?requestor_id=" + Uri.EscapeDataString (requestor ?? "")
				+ "&mvpd_id=" + Uri.EscapeDataString (mvpdId));
			signedIn = new Mvpd (provider.Id, provider.DisplayName);
			ReportAuthentication ();
		}

		public void getSelectedProvider () => Answer ("selectedProvider", signedIn);

		public void checkAuthorization (string resourceId) => checkAuthorization (resourceId, null);

		public void checkAuthorization (string resourceId, IDictionary<string, object> data)
		{
			if (signedIn == null) {
				Answer ("sendTrackingData", new Event (EventAuthorization), Tracking (false));
				Answer ("tokenRequestFailed", resourceId, UserNotAuthenticated, "No viewer is signed in with a TV provider.");
				return;
			}
			var token = Convert.ToBase64String (Encoding.UTF8.GetBytes (string.Join ("|", requestor, signedIn.getId (), UserId (signedIn),
				resourceId, DateTime.UtcNow.ToString ("o"))));
			Answer ("sendTrackingData", new Event (EventAuthorization), Tracking (true));
			Answer ("setToken", token, resourceId);
		}

		public void getAuthorization (string resourceId) => getAuthorization (resourceId, null);

		public void getAuthorization (string resourceId, IDictionary<string, object> data)
		{
			if (signedIn == null)
				getAuthentication ();
			else
				checkAuthorization (resourceId, data);
		}

		public void getMetadata (MetadataKey key)
		{
			object value = null;
			if (signedIn != null && key?.getKey () == MetadataKeyUserMeta) {
				switch (key.getArgument ("user_metadata_name")) {
				case "hba_status":
					value = Providers.All.First (p => p.Id == signedIn.getId ()).Hba ? "true" : "false";
					break;
				case "upstreamUserID":
					value = UpstreamUserId (signedIn);
					break;
				case "userID":
					value = UserId (signedIn);
					break;
				}
			}
			Answer ("setMetadataStatus", key, new MetadataStatus (value, false));
		}

		public void logout ()
		{
			signedIn = null;
			Answer ("setAuthenticationStatus", StatusError, LogoutCode);
		}

		void ReportAuthentication ()
		{
			Answer ("sendTrackingData", new Event (EventAuthentication), Tracking (signedIn != null));
			if (signedIn != null)
				Answer ("setAuthenticationStatus", StatusSuccess, "");
			else
				Answer ("setAuthenticationStatus", StatusError, UserNotAuthenticated);
		}

		/// <summary>Tracking data: success ("true"/"false"), provider id, the viewer's id.</summary>
		List<string> Tracking (bool success) =>
			new List<string> { success ? "true" : "false", signedIn?.getId () ?? "", signedIn == null ? "" : UserId (signedIn) };

		/// <summary>The viewer's id at the sign-in service: the same for every login with one provider.</summary>
		static string UserId (Mvpd provider) => Hash ("user:" + provider.getId ()).Substring (0, 32);

		/// <summary>The viewer's account id at the provider itself.</summary>
		static string UpstreamUserId (Mvpd provider) => provider.getId () + "-" + Hash ("account:" + provider.getId ()).Substring (0, 12);

		static string Hash (string text)
		{
			using (var sha = SHA256.Create ())
				return string.Concat (sha.ComputeHash (Encoding.UTF8.GetBytes (text)).Select (b => b.ToString ("x2")));
		}
	}

	[JavaStandIn ("com/adobe/nortezo/accessenabler/api/AccessEnabler$Factory")]
	public class AccessEnablerFactory
	{
		public static AccessEnabler getInstance (object context, string softwareStatement, string redirectUrl) =>
			getInstance (context, null, softwareStatement, redirectUrl);

		public static AccessEnabler getInstance (object context, string environmentUrl, string softwareStatement, string redirectUrl) =>
			AccessEnabler.Create (environmentUrl, softwareStatement);
	}
}
