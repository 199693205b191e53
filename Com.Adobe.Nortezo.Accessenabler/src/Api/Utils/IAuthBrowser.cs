/*
 * Declares the managed contract for a Java browser used during authentication: it loads a page
 * given two Uris, a flag and an AuthNCallback, can cancel, and exposes cookies, each member bound
 * to its Java method by Register.
 */
using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils {

	[global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/api/utils/AuthBrowser", "", "Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker")]
	public interface IAuthBrowser : IJavaObject {

		/// <summary>
		/// Java returns a java.util.Map, presented here as a string-to-string dictionary.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> Cookies {
			[Register ("getCookies", "()Ljava/util/Map;", "GetGetCookiesHandler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker, AccessEnabler.Android")]
			get;
		}

		[Register ("cancel", "()V", "GetCancelHandler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker, AccessEnabler.Android")]
		void Cancel ();

		[Register ("load", "(Landroid/net/Uri;Landroid/net/Uri;ZLcom/adobe/nortezo/accessenabler/api/utils/AuthNCallback;)V", "GetLoad_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_Handler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker, AccessEnabler.Android")]
		void Load (global::Android.Net.Uri p0, global::Android.Net.Uri p1, bool p2, global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.AuthNCallback p3);
	}
}
