/*
 * Exposes the constants of a Java class as C# fields: status and operation codes, the key under
 * which an operation code travels, option names, error texts, host names and request paths. The
 * int and string values are C# const fields, so callers copy them at build time and never ask the
 * Java class for them. Editing a value here therefore does not change what the Java side uses. Of
 * the fields, only ValidOptions crosses into Java: each get and set reads or writes the Java
 * class's static String array through the shared member table. The parameterless constructor also
 * creates a Java object through that table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']"
	[global::Android.Runtime.Register("com/adobe/nortezo/accessenabler/api/utils/AccessEnablerConstants", DoNotGenerateAcw = true)]
	public class AccessEnablerConstants : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='ACCESS_ENABLER_STATUS_ERROR']"
		[Register ("ACCESS_ENABLER_STATUS_ERROR")]
		public const int AccessEnablerStatusError = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='ACCESS_ENABLER_STATUS_LOGOUT']"
		[Register ("ACCESS_ENABLER_STATUS_LOGOUT")]
		public const int AccessEnablerStatusLogout = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='ACCESS_ENABLER_STATUS_SUCCESS']"
		[Register ("ACCESS_ENABLER_STATUS_SUCCESS")]
		public const int AccessEnablerStatusSuccess = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='NORTEZO_ANDROID_APP']"
		[Register ("NORTEZO_ANDROID_APP")]
		public const string NortezoAndroidApp = (string) "android.app";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='NORTEZO_LOGOUT']"
		[Register ("NORTEZO_LOGOUT")]
		public const string NortezoLogout = (string) "logout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='NORTEZO_REDIRECT_URL_SCHEME']"
		[Register ("NORTEZO_REDIRECT_URL_SCHEME")]
		public const string NortezoRedirectUrlScheme = (string) "nortezo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='CLIENT_TYPE_ANDROID']"
		[Register ("CLIENT_TYPE_ANDROID")]
		public const string ClientTypeAndroid = (string) "android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='CLIENT_TYPE_FIRETV']"
		[Register ("CLIENT_TYPE_FIRETV")]
		public const string ClientTypeFiretv = (string) "firetv";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='GENERIC_AUTHENTICATION_ERROR']"
		[Register ("GENERIC_AUTHENTICATION_ERROR")]
		public const string GenericAuthenticationError = (string) "Generic Authentication Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='GENERIC_AUTHORIZATION_ERROR']"
		[Register ("GENERIC_AUTHORIZATION_ERROR")]
		public const string GenericAuthorizationError = (string) "Generic Authorization Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='INTERNAL_AUTHENTICATION_ERROR']"
		[Register ("INTERNAL_AUTHENTICATION_ERROR")]
		public const string InternalAuthenticationError = (string) "Internal Authentication Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='INTERNAL_AUTHORIZATION_ERROR']"
		[Register ("INTERNAL_AUTHORIZATION_ERROR")]
		public const string InternalAuthorizationError = (string) "Internal Authorization Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='INVALID_ACCESS_TOKEN_ERROR']"
		[Register ("INVALID_ACCESS_TOKEN_ERROR")]
		public const string InvalidAccessTokenError = (string) "error fetching access token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='INVALID_REG_CODE_ERROR']"
		[Register ("INVALID_REG_CODE_ERROR")]
		public const string InvalidRegCodeError = (string) "error fetching registration code";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='NATIVECLIENT_ANDROID']"
		[Register ("NATIVECLIENT_ANDROID")]
		public const string NativeclientAndroid = (string) " NorteZoNativeClient/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='NATIVECLIENT_FIREOS']"
		[Register ("NATIVECLIENT_FIREOS")]
		public const string NativeclientFireos = (string) " NorteZoNativeFireTV/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OPTION_AD_ID']"
		[Register ("OPTION_AD_ID")]
		public const string OptionAdId = (string) "ap_ai";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OPTION_DEVICE_INFO']"
		[Register ("OPTION_DEVICE_INFO")]
		public const string OptionDeviceInfo = (string) "device_info";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OPTION_PROFILE']"
		[Register ("OPTION_PROFILE")]
		public const string OptionProfile = (string) "applicationProfile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OPTION_VISITOR_ID']"
		[Register ("OPTION_VISITOR_ID")]
		public const string OptionVisitorId = (string) "ap_vi";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_CHECK_AUTHN']"
		[Register ("OP_CODE_CHECK_AUTHN")]
		public const int OpCodeCheckAuthn = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_CHECK_AUTHZ']"
		[Register ("OP_CODE_CHECK_AUTHZ")]
		public const int OpCodeCheckAuthz = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_CHECK_PREAUTHZ_RESOURCES']"
		[Register ("OP_CODE_CHECK_PREAUTHZ_RESOURCES")]
		public const int OpCodeCheckPreauthzResources = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_GET_AUTHN']"
		[Register ("OP_CODE_GET_AUTHN")]
		public const int OpCodeGetAuthn = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_GET_AUTHN_TOKEN']"
		[Register ("OP_CODE_GET_AUTHN_TOKEN")]
		public const int OpCodeGetAuthnToken = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_GET_AUTHZ']"
		[Register ("OP_CODE_GET_AUTHZ")]
		public const int OpCodeGetAuthz = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_GET_METADATA']"
		[Register ("OP_CODE_GET_METADATA")]
		public const int OpCodeGetMetadata = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_GET_SELECTED_PROVIDER']"
		[Register ("OP_CODE_GET_SELECTED_PROVIDER")]
		public const int OpCodeGetSelectedProvider = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_KEY']"
		[Register ("OP_CODE_KEY")]
		public const string OpCodeKey = (string) "op_code";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_LOAD_URL_COMPLETE']"
		[Register ("OP_CODE_LOAD_URL_COMPLETE")]
		public const int OpCodeLoadUrlComplete = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_LOGOUT']"
		[Register ("OP_CODE_LOGOUT")]
		public const int OpCodeLogout = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_LOGOUT_COMPLETE']"
		[Register ("OP_CODE_LOGOUT_COMPLETE")]
		public const int OpCodeLogoutComplete = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_SET_REQUESTOR']"
		[Register ("OP_CODE_SET_REQUESTOR")]
		public const int OpCodeSetRequestor = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_SET_REQUESTOR_FOR_SP']"
		[Register ("OP_CODE_SET_REQUESTOR_FOR_SP")]
		public const int OpCodeSetRequestorForSp = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_CODE_SET_SELECTED_PROVIDER']"
		[Register ("OP_CODE_SET_SELECTED_PROVIDER")]
		public const int OpCodeSetSelectedProvider = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_FORCE_AUTHN']"
		[Register ("OP_VALUE_FORCE_AUTHN")]
		public const string OpValueForceAuthn = (string) "force_authn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_GENERIC_DATA']"
		[Register ("OP_VALUE_GENERIC_DATA")]
		public const string OpValueGenericData = (string) "generic_data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_METADATA_KEY']"
		[Register ("OP_VALUE_METADATA_KEY")]
		public const string OpValueMetadataKey = (string) "metadata_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_MVPD_ID']"
		[Register ("OP_VALUE_MVPD_ID")]
		public const string OpValueMvpdId = (string) "mvpd_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_PREFLIGHT_CACHED']"
		[Register ("OP_VALUE_PREFLIGHT_CACHED")]
		public const string OpValuePreflightCached = (string) "cache";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_REQUESTOR_ID']"
		[Register ("OP_VALUE_REQUESTOR_ID")]
		public const string OpValueRequestorId = (string) "requestor_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_RESOURCE_ID']"
		[Register ("OP_VALUE_RESOURCE_ID")]
		public const string OpValueResourceId = (string) "resource_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_SP_URL']"
		[Register ("OP_VALUE_SP_URL")]
		public const string OpValueSpUrl = (string) "sp_url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='OP_VALUE_SP_URLS']"
		[Register ("OP_VALUE_SP_URLS")]
		public const string OpValueSpUrls = (string) "sp_urls";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='PROVIDER_NOT_AVAILABLE_ERROR']"
		[Register ("PROVIDER_NOT_AVAILABLE_ERROR")]
		public const string ProviderNotAvailableError = (string) "Provider not Available Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='PROVIDER_NOT_SELECTED_ERROR']"
		[Register ("PROVIDER_NOT_SELECTED_ERROR")]
		public const string ProviderNotSelectedError = (string) "Provider not Selected Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SC_410_ON_SET_REQUESTOR_ERROR_MESSAGE']"
		[Register ("SC_410_ON_SET_REQUESTOR_ERROR_MESSAGE")]
		public const string Sc410OnSetRequestorErrorMessage = (string) "API version too old. Please update your application.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_DEFAULT_STAGING_URL']"
		[Register ("SP_DEFAULT_STAGING_URL")]
		public const string SpDefaultStagingUrl = (string) "sp.auth-staging.adobe.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_DEFAULT_URL']"
		[Register ("SP_DEFAULT_URL")]
		public const string SpDefaultUrl = (string) "sp.auth.adobe.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_REGGIE_PATH']"
		[Register ("SP_REGGIE_PATH")]
		public const string SpReggiePath = (string) "/reggie/v1/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_SERVICE_PATH']"
		[Register ("SP_SERVICE_PATH")]
		public const string SpServicePath = (string) "/adobe-services";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_DOMAIN_NAME']"
		[Register ("SP_URL_DOMAIN_NAME")]
		public const string SpUrlDomainName = (string) "adobe.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_CHECK_PREAUTHORIZED_RESOURCES']"
		[Register ("SP_URL_PATH_CHECK_PREAUTHORIZED_RESOURCES")]
		public const string SpUrlPathCheckPreauthorizedResources = (string) "/preauthorize";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_GET_AUTHENTICATION']"
		[Register ("SP_URL_PATH_GET_AUTHENTICATION")]
		public const string SpUrlPathGetAuthentication = (string) "/authenticate/saml";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_GET_AUTHENTICATION_TOKEN']"
		[Register ("SP_URL_PATH_GET_AUTHENTICATION_TOKEN")]
		public const string SpUrlPathGetAuthenticationToken = (string) "/sessionDevice";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_GET_AUTHORIZATION_TOKEN']"
		[Register ("SP_URL_PATH_GET_AUTHORIZATION_TOKEN")]
		public const string SpUrlPathGetAuthorizationToken = (string) "/authorizeDevice";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_GET_METADATA']"
		[Register ("SP_URL_PATH_GET_METADATA")]
		public const string SpUrlPathGetMetadata = (string) "/getMetadataDevice";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_GET_SHORT_MEDIA_TOKEN']"
		[Register ("SP_URL_PATH_GET_SHORT_MEDIA_TOKEN")]
		public const string SpUrlPathGetShortMediaToken = (string) "/deviceShortAuthorize";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_GET_USER_METADATA']"
		[Register ("SP_URL_PATH_GET_USER_METADATA")]
		public const string SpUrlPathGetUserMetadata = (string) "/usermetadata";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_LOGOUT']"
		[Register ("SP_URL_PATH_LOGOUT")]
		public const string SpUrlPathLogout = (string) "/logout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_PASSIVE_COOKIE_DOMAINS']"
		[Register ("SP_URL_PATH_PASSIVE_COOKIE_DOMAINS")]
		public const string SpUrlPathPassiveCookieDomains = (string) "/cookieDomains";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_REGCODE']"
		[Register ("SP_URL_PATH_REGCODE")]
		public const string SpUrlPathRegcode = (string) "/regcode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='SP_URL_PATH_SET_REQUESTOR']"
		[Register ("SP_URL_PATH_SET_REQUESTOR")]
		public const string SpUrlPathSetRequestor = (string) "/config/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='USER_AUTHENTICATED']"
		[Register ("USER_AUTHENTICATED")]
		public const string UserAuthenticated = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='USER_LOGOUT']"
		[Register ("USER_LOGOUT")]
		public const string UserLogout = (string) "Logout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='USER_NOT_AUTHENTICATED_ERROR']"
		[Register ("USER_NOT_AUTHENTICATED_ERROR")]
		public const string UserNotAuthenticatedError = (string) "User Not Authenticated Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='USER_NOT_AUTHORIZED_ERROR']"
		[Register ("USER_NOT_AUTHORIZED_ERROR")]
		public const string UserNotAuthorizedError = (string) "User not Authorized Error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/field[@name='validOptions']"
		[Register ("validOptions")]
		public static IList<string> ValidOptions {
			// Reads the Java static field on every access, so the result reflects the array as it
			// is at that moment, including changes made by Java code. Repeated access in a loop
			// repeats the JNI field read and builds a new wrapper each time.
			get {
				// Lookup key made of the Java field name, a dot and the JNI type signature.
				// [Ljava/lang/String; is the signature of String[], and it must match the Java
				// declaration or the field cannot be found.
				const string __id = "validOptions.[Ljava/lang/String;";
				// Returns a JNI local reference to the array object, whose ownership passes to the
				// next line.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// becomes responsible for releasing it, so nothing in this getter deletes it.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the array stored in the Java class's static field. Because the field
			// belongs to the Java class, Java code and every later C# read see the new array.
			set {
				// Same field name and signature as the getter; both accessors must agree with the
				// Java field's declared type.
				const string __id = "validOptions.[Ljava/lang/String;";
				// Builds a Java String[] from the managed list and returns a local reference that
				// this method owns and must release itself.
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					// After this call the Java field keeps its own reference to the array, so the
					// array stays reachable once the local reference is deleted.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so the local reference made above is
					// released on every path. Local references are limited per JNI frame, and a
					// setter called in a loop would otherwise use them up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for this type, keyed by the Java class's JNI name. ValidOptions, the
		/// overrides below and the constructor all resolve the Java class and its members through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/AccessEnablerConstants", typeof (AccessEnablerConstants));

		/// <summary>
		/// Handle of the Java class this type is bound to, taken from the member table. The new
		/// modifier hides the member of the same name on Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base asks for this table to reach the Java class and members of the
		/// peer. It is hidden from the debugger and from editor completion because it is not meant
		/// to be called by users of the type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that the base class uses as the dispatch threshold for this type. It comes
		/// from the same table as class_ref, so the two always name the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. A subclass of this type reports a different
		/// GetType(), which is what lets the base class tell the two cases apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from Java code. The
		/// transfer argument states whether this wrapper takes over and later releases the
		/// reference it is given.
		/// </summary>
		protected AccessEnablerConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConstants']/constructor[@name='AccessEnablerConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccessEnablerConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is creating this managed object for a
			// Java instance that exists. Making a new Java object in that case would split one
			// peer across two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the runtime type, so a managed subclass gets
				// its own Java class. Depending on the runtime, this step either fully constructs
				// the object or only allocates it.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new object to this peer before construction is finished, so any
				// callback into managed code during the Java constructor finds this instance.
				// TransferLocalRef lets the wrapper take over and release the local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction when the previous step only allocated the object, by running
			// the Java no-argument constructor on the already bound reference.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
