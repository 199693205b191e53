/*
 * Declares the C# side of a Java storage interface so managed code can call it through JNI. Each
 * property accessor and method carries a Register attribute with three parts: the Java method
 * name, its JNI type signature, and a connector that names a handler on the invoker type listed on
 * the interface. Calls reach the Java object through those names and signatures, so they must
 * match the Java side exactly; a mismatch only shows up when the call is resolved at run time. The
 * members cover tokens, cached user metadata, device and requestor state, and operations on the
 * whole store such as reading, writing, importing and resetting it.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage
{
	/// <summary>
	/// The Java type is StorageManager, without the leading I. The empty second argument is the
	/// usual form for a type registration. The third argument names the invoker class that wraps a
	/// Java object implementing this interface when that object is handed to C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/services/storage/StorageManager", "", "Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker")]
	public interface IStorageManager : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// This is bound as a property because Java exposes a getAccessToken/setAccessToken pair of
		/// matching type. The value is an AccessCode, not a type named after the property, so go by
		/// the signature rather than the name.
		/// </summary>
		global::Com.Adobe.Nortezo.Accessenabler.Models.AccessCode AccessToken {
			// The descriptor ()L...AccessCode; means no arguments and an object reference
			// returned. The L and the trailing semicolon enclose the class name, written with
			// slashes in place of dots.
			[global::Android.Runtime.Register ("getAccessToken", "()Lcom/adobe/nortezo/accessenabler/models/AccessCode;", "GetGetAccessTokenHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
			// The descriptor (L...AccessCode;)V takes one AccessCode and returns void. The handler
			// name in the connector spells out that argument type with underscores.
			[global::Android.Runtime.Register ("setAccessToken", "(Lcom/adobe/nortezo/accessenabler/models/AccessCode;)V", "GetSetAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			set;
		}

		/// <summary>
		/// Only a getter is registered here. The matching write is the separate method
		/// SetAuthnTokenInTempCache, whose Java name does not pair with getAuthnTokenFromTempCache.
		/// </summary>
		global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken AuthnTokenFromTempCache {
			[global::Android.Runtime.Register ("getAuthnTokenFromTempCache", "()Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;", "GetGetAuthnTokenFromTempCacheHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
		}

		/// <summary>
		/// ()Z returns a Java boolean, which maps to C# bool. The setter's (Z)V takes one boolean
		/// and returns nothing.
		/// </summary>
		bool CanAuthenticate {
			[global::Android.Runtime.Register ("getCanAuthenticate", "()Z", "GetGetCanAuthenticateHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
			[global::Android.Runtime.Register ("setCanAuthenticate", "(Z)V", "GetSetCanAuthenticate_ZHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			set;
		}

		/// <summary>
		/// A Java String maps to a C# string. The descriptor Ljava/lang/String; is the same one
		/// used by DeviceId and by every string parameter in the methods below.
		/// </summary>
		string CurrentMvpdId {
			[global::Android.Runtime.Register ("getCurrentMvpdId", "()Ljava/lang/String;", "GetGetCurrentMvpdIdHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
			[global::Android.Runtime.Register ("setCurrentMvpdId", "(Ljava/lang/String;)V", "GetSetCurrentMvpdId_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			set;
		}

		string DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
			[global::Android.Runtime.Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			set;
		}

		global::Com.Adobe.Nortezo.Accessenabler.Models.PreauthorizationCache PreauthorizationCache {
			[global::Android.Runtime.Register ("getPreauthorizationCache", "()Lcom/adobe/nortezo/accessenabler/models/PreauthorizationCache;", "GetGetPreauthorizationCacheHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
			[global::Android.Runtime.Register ("setPreauthorizationCache", "(Lcom/adobe/nortezo/accessenabler/models/PreauthorizationCache;)V", "GetSetPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			set;
		}

		global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata UserMetadata {
			[global::Android.Runtime.Register ("getUserMetadata", "()Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", "GetGetUserMetadataHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
			[global::Android.Runtime.Register ("setUserMetadata", "(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V", "GetSetUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			set;
		}

		/// <summary>
		/// This property is also get-only. SetUserMetadataInTempCache writes the value, while
		/// UserMetadata above has its own getter and setter pair.
		/// </summary>
		global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata UserMetadataFromTempCache {
			[global::Android.Runtime.Register ("getUserMetadataFromTempCache", "()Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", "GetGetUserMetadataFromTempCacheHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
			get;
		}

		/// <summary>
		/// The descriptor lists four parameters in order: Requestor, String, the nested TokenType,
		/// and Z for the bool p3. The $ in AuthenticationToken$TokenType marks a nested Java class,
		/// which surfaces in C# as AuthenticationToken.TokenType.
		/// </summary>
		[global::Android.Runtime.Register ("findValidAuthnToken", "(Lcom/adobe/nortezo/accessenabler/models/Requestor;Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken$TokenType;Z)Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;", "GetFindValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_ZHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken FindValidAuthnToken (global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor p0, string p1, global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken.TokenType p2, bool p3);

		/// <summary>
		/// This stays a method rather than a property because the Java getter takes a boolean
		/// argument. SetAuthenticationToken below is its separate writer.
		/// </summary>
		[global::Android.Runtime.Register ("getAuthenticationToken", "(Z)Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;", "GetGetAuthenticationToken_ZHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken GetAuthenticationToken (bool p0);

		/// <summary>
		/// Takes a string and returns an AuthorizationToken. SetAuthorizationToken takes the same
		/// kind of string first and the token second.
		/// </summary>
		[global::Android.Runtime.Register ("getAuthorizationToken", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/AuthorizationToken;", "GetGetAuthorizationToken_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		global::Com.Adobe.Nortezo.Accessenabler.Models.AuthorizationToken GetAuthorizationToken (string p0);

		/// <summary>
		/// GetClientInfo, SetClientInfo and RemoveClientInfo all take a string as their first
		/// argument. GetClientInfo returns a PassApplication.
		/// </summary>
		[global::Android.Runtime.Register ("getClientInfo", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;", "GetGetClientInfo_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication GetClientInfo (string p0);

		/// <summary>
		/// Each whole-store operation from here on has the signature ()V: no arguments and no
		/// return value. The signature therefore reports no outcome, and a Java exception raised in
		/// the call surfaces as a thrown managed exception.
		/// </summary>
		[global::Android.Runtime.Register ("importStorage", "()V", "GetImportStorageHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void ImportStorage ();

		[global::Android.Runtime.Register ("logoutStorage", "()V", "GetLogoutStorageHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void LogoutStorage ();

		[global::Android.Runtime.Register ("readFromStorage", "()V", "GetReadFromStorageHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void ReadFromStorage ();

		[global::Android.Runtime.Register ("removeAccessToken", "()V", "GetRemoveAccessTokenHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void RemoveAccessToken ();

		[global::Android.Runtime.Register ("removeClientInfo", "(Ljava/lang/String;)V", "GetRemoveClientInfo_Ljava_lang_String_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void RemoveClientInfo (string p0);

		/// <summary>
		/// This is also ()V, so whatever this removes is decided entirely on the Java side, with no
		/// input from the caller.
		/// </summary>
		[global::Android.Runtime.Register ("removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor", "()V", "GetRemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestorHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor ();

		[global::Android.Runtime.Register ("resetStorage", "()V", "GetResetStorageHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void ResetStorage ();

		/// <summary>
		/// The descriptor takes one AuthenticationToken and returns void. It pairs with
		/// GetAuthenticationToken above, which needs a boolean argument and so cannot form a
		/// property with it.
		/// </summary>
		[global::Android.Runtime.Register ("setAuthenticationToken", "(Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;)V", "GetSetAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void SetAuthenticationToken (global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken p0);

		[global::Android.Runtime.Register ("setAuthnTokenInTempCache", "(Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;)V", "GetSetAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void SetAuthnTokenInTempCache (global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken p0);

		/// <summary>
		/// The descriptor (Ljava/lang/String;L...AuthorizationToken;)V takes the string first, then
		/// the token, and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("setAuthorizationToken", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/AuthorizationToken;)V", "GetSetAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void SetAuthorizationToken (string p0, global::Com.Adobe.Nortezo.Accessenabler.Models.AuthorizationToken p1);

		[global::Android.Runtime.Register ("setClientInfo", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V", "GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void SetClientInfo (string p0, global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication p1);

		/// <summary>
		/// Only a setter exists for the current requestor, since no getCurrentRequestor is
		/// registered. It is therefore bound as a method and not as a property.
		/// </summary>
		[global::Android.Runtime.Register ("setCurrentRequestor", "(Lcom/adobe/nortezo/accessenabler/models/Requestor;)V", "GetSetCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void SetCurrentRequestor (global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor p0);

		[global::Android.Runtime.Register ("setUserMetadataInTempCache", "(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V", "GetSetUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void SetUserMetadataInTempCache (global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata p0);

		/// <summary>
		/// Every connector string ends with the assembly name AccessEnabler.Android. Handler lookup
		/// depends on the invoker living in that assembly, so renaming the assembly means updating
		/// each connector.
		/// </summary>
		[global::Android.Runtime.Register ("writeToStorage", "()V", "GetWriteToStorageHandler:Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManagerInvoker, AccessEnabler.Android")]
		void WriteToStorage ();

	}
}
