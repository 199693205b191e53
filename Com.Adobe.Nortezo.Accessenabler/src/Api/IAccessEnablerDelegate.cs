/*
 * Declares the managed contract for a Java delegate interface through which the Java library
 * reports back to the app. It covers provider lists and the chosen provider, URLs to open,
 * preauthorized resources, tracking events, authentication, metadata and requestor status, tokens
 * and token failures. Each Register attribute ties a member to a Java method name and JNI
 * signature, and names the Invoker connector that lets managed callers reach a Java
 * implementation.
 */
using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Api {

	[global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate", "", "Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker")]
	public interface IAccessEnablerDelegate : IJavaObject {
		/// <summary>
		/// Java passes a java.util.ArrayList here, which the binding presents as an IList of Mvpd
		/// so the implementer reads it without handling JNI references.
		/// </summary>
		[Register ("displayProviderDialog", "(Ljava/util/ArrayList;)V", "GetDisplayProviderDialog_Ljava_util_ArrayList_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void DisplayProviderDialog (global::System.Collections.Generic.IList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> p0);

		[Register ("navigateToUrl", "(Ljava/lang/String;)V", "GetNavigateToUrl_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void NavigateToUrl (string p0);

		[Register ("preauthorizedResources", "(Ljava/util/ArrayList;)V", "GetPreauthorizedResources_Ljava_util_ArrayList_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void PreauthorizedResources (global::System.Collections.Generic.IList<string> p0);

		[Register ("selectedProvider", "(Lcom/adobe/nortezo/accessenabler/models/Mvpd;)V", "GetSelectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void SelectedProvider (global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd p0);

		[Register ("sendTrackingData", "(Lcom/adobe/nortezo/accessenabler/models/Event;Ljava/util/ArrayList;)V", "GetSendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void SendTrackingData (global::Com.Adobe.Nortezo.Accessenabler.Models.Event p0, global::System.Collections.Generic.IList<string> p1);

		/// <summary>
		/// The signature (ILjava/lang/String;)V means a Java int then a String, returning nothing;
		/// the int arrives as a bare managed int with no enum attached.
		/// </summary>
		[Register ("setAuthenticationStatus", "(ILjava/lang/String;)V", "GetSetAuthenticationStatus_ILjava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void SetAuthenticationStatus (int p0, string p1);

		[Register ("setMetadataStatus", "(Lcom/adobe/nortezo/accessenabler/models/MetadataKey;Lcom/adobe/nortezo/accessenabler/models/MetadataStatus;)V", "GetSetMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void SetMetadataStatus (global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey p0, global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataStatus p1);

		[Register ("setRequestorComplete", "(I)V", "GetSetRequestorComplete_IHandler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void SetRequestorComplete (int p0);

		[Register ("setToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetToken_Ljava_lang_String_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void SetToken (string p0, string p1);

		/// <summary>
		/// The parameter's managed type name differs from its Java class, which the signature names
		/// AdvancedStatus in the api/callback/model package; renaming either side must keep this
		/// signature in step.
		/// </summary>
		[Register ("status", "(Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;)V", "GetStatus_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void Status (global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus p0);

		/// <summary>
		/// Three Java strings and a void return; the names p0 to p2 carry no meaning, so their
		/// order must follow the Java method's parameter order.
		/// </summary>
		[Register ("tokenRequestFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetTokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegateInvoker, AccessEnabler.Android")]
		void TokenRequestFailed (string p0, string p1, string p2);

	}
}
