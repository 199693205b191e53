/*
 * Lets managed code use a Java object that implements the Java StorageManager interface through
 * IStorageManager, and lets Java call back into managed implementations of the same members. For
 * calls from managed code to Java, each property accessor or method looks up its Java method ID
 * once against the instance's runtime class held in class_ref, turns its arguments into JNI
 * values, makes the call and wraps any returned reference. For calls from Java, each Get…Handler
 * lazily builds one shared delegate around an n_ method. That n_ method finds the managed object
 * behind the incoming Java reference, converts the arguments and forwards to the matching
 * IStorageManager member. The constructor must finish before any call, because every method ID
 * lookup needs class_ref, and Dispose releases that reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage
{
	/// <summary>
	/// Binds this class to the Java interface type named in the attribute. DoNotGenerateAcw set to
	/// true means no Java callable wrapper class is produced for it, so Java never sees this class
	/// as a type of its own; it only wraps Java instances that already exist.
	/// </summary>
	[Register ("com/adobe/nortezo/accessenabler/services/storage/StorageManager", DoNotGenerateAcw = true)]
	internal class IStorageManagerInvoker : global::Java.Lang.Object, IStorageManager {

		/// <summary>
		/// Peer information for the declared Java interface type, kept in a static field so every
		/// instance shares it. It backs java_class_ref, which Validate uses, and the JniPeerMembers
		/// override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/storage/StorageManager", typeof (IStorageManagerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface.
		/// Every GetMethodID call below resolves against it, so methods are found on the class that
		/// actually implements them. The constructor sets it and Dispose clears it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The cb_ fields are static, so each holds a single delegate shared by every instance and
		/// kept alive for as long as the type is loaded. Each one starts null and is filled by its
		/// Get…Handler method on first request.
		/// </summary>
		static Delegate cb_getAccessToken;
		static Delegate cb_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_;
		/// <summary>
		/// The id_ fields are per-instance caches of JNI method IDs, zero until the member is first
		/// used. They are instance fields because they are looked up against this instance's
		/// class_ref, so each new invoker does its own lookups once and then reuses them.
		/// </summary>
		IntPtr id_getAccessToken;
		IntPtr id_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_;
		static Delegate cb_getAuthnTokenFromTempCache;
		IntPtr id_getAuthnTokenFromTempCache;
		static Delegate cb_getCanAuthenticate;
		static Delegate cb_setCanAuthenticate_Z;
		IntPtr id_getCanAuthenticate;
		IntPtr id_setCanAuthenticate_Z;
		static Delegate cb_getCurrentMvpdId;
		static Delegate cb_setCurrentMvpdId_Ljava_lang_String_;
		IntPtr id_getCurrentMvpdId;
		IntPtr id_setCurrentMvpdId_Ljava_lang_String_;
		static Delegate cb_getDeviceId;
		static Delegate cb_setDeviceId_Ljava_lang_String_;
		IntPtr id_getDeviceId;
		IntPtr id_setDeviceId_Ljava_lang_String_;
		static Delegate cb_getPreauthorizationCache;
		static Delegate cb_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_;
		IntPtr id_getPreauthorizationCache;
		IntPtr id_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_;
		static Delegate cb_getUserMetadata;
		static Delegate cb_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		IntPtr id_getUserMetadata;
		IntPtr id_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		static Delegate cb_getUserMetadataFromTempCache;
		IntPtr id_getUserMetadataFromTempCache;
		static Delegate cb_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z;
		IntPtr id_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z;
		static Delegate cb_getAuthenticationToken_Z;
		IntPtr id_getAuthenticationToken_Z;
		static Delegate cb_getAuthorizationToken_Ljava_lang_String_;
		IntPtr id_getAuthorizationToken_Ljava_lang_String_;
		static Delegate cb_getClientInfo_Ljava_lang_String_;
		IntPtr id_getClientInfo_Ljava_lang_String_;
		static Delegate cb_importStorage;
		IntPtr id_importStorage;
		static Delegate cb_logoutStorage;
		IntPtr id_logoutStorage;
		static Delegate cb_readFromStorage;
		IntPtr id_readFromStorage;
		static Delegate cb_removeAccessToken;
		IntPtr id_removeAccessToken;
		static Delegate cb_removeClientInfo_Ljava_lang_String_;
		IntPtr id_removeClientInfo_Ljava_lang_String_;
		static Delegate cb_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor;
		IntPtr id_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor;
		static Delegate cb_resetStorage;
		IntPtr id_resetStorage;
		static Delegate cb_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_;
		IntPtr id_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_;
		static Delegate cb_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_;
		IntPtr id_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_;
		static Delegate cb_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_;
		IntPtr id_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_;
		static Delegate cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
		IntPtr id_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
		static Delegate cb_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_;
		IntPtr id_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_;
		static Delegate cb_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		IntPtr id_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		static Delegate cb_writeToStorage;
		IntPtr id_writeToStorage;

		/// <summary>
		/// Handle of the declared Java interface class, taken from the shared peer members.
		/// Validate uses it for the instance-of test. It differs from class_ref, which is the
		/// concrete runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared peer members so the runtime can find type information for this
		/// wrapper. The two attributes hide the member from the debugger and from code completion.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured by the constructor. After Dispose this reads
		/// as IntPtr.Zero.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in the shared peer members, which is this invoker
		/// type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed IStorageManager for a raw Java handle, reusing an existing wrapper
		/// when there is one. The transfer value tells the runtime whether it now owns the caller's
		/// reference or must leave it alone.
		/// </summary>
		public static IStorageManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStorageManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java class does not
		/// implement the interface is rejected before Java.Lang.Object takes over the reference.
		/// For example, a handle to a java.lang.String gives an InvalidCastException whose message
		/// names java.lang.String as the source type and the storage manager interface as the
		/// target type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.services.storage.StorageManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, then zeroes the field so a
		/// second Dispose does not delete the same reference twice. The base Dispose runs last and
		/// releases the wrapped object's own handle. Cached method IDs stay in their fields, but
		/// calls after disposal no longer have a valid Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base constructor argument, so by the time this body runs
		/// Handle is known to implement the interface. The body only captures the runtime class
		/// that all later method lookups depend on.
		/// </summary>
		public IStorageManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so that later calls, made from other
			// frames or threads, can still resolve methods against it. The local reference is then
			// deleted so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// AccessToken

		static Delegate GetGetAccessTokenHandler ()
		{
			// Builds the delegate around n_GetAccessToken only on the first request and returns
			// the same object afterwards. Every other Get…Handler method below follows this same
			// lazy, build-once pattern for its own n_ method.
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAccessToken));
			return cb_getAccessToken;
		}

		/// <summary>
		/// Entry point for a Java call to getAccessToken. native__this is wrapped with
		/// DoNotTransfer because the Java caller still owns that reference. The managed result is
		/// handed back through ToLocalJniHandle, which gives Java a fresh local reference of its
		/// own.
		/// </summary>
		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccessToken);
		}

		static Delegate GetSetAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_Handler ()
		{
			if (cb_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_ == null)
				cb_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_));
			return cb_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_;
		}

		/// <summary>
		/// Entry point for a Java call to setAccessToken. Both the target and the argument are
		/// wrapped with DoNotTransfer, since both references belong to the calling Java frame, and
		/// the value is then assigned through the interface property.
		/// </summary>
		static void n_SetAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AccessCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessToken = p0;
		}

		/// <summary>
		/// The getter wraps the returned reference with TransferLocalRef, so the managed wrapper
		/// takes over the local reference and releases it instead of leaving it in the JNI frame.
		/// The setter passes the value's Handle, or IntPtr.Zero when value is null, so that Java
		/// receives null.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.AccessCode AccessToken {
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Lcom/adobe/nortezo/accessenabler/models/AccessCode;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AccessCode> (JNIEnv.CallObjectMethod (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_ == IntPtr.Zero)
					id_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Lcom/adobe/nortezo/accessenabler/models/AccessCode;)V");
				// The single JValue is placed on the stack rather than the heap. It only has to
				// stay valid for the CallVoidMethod on the next lines, which finishes before the
				// setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod (Handle, id_setAccessToken_Lcom_adobe_nortezo_accessenabler_models_AccessCode_, __args);
			}
		}

		// AuthnTokenFromTempCache

		static Delegate GetGetAuthnTokenFromTempCacheHandler ()
		{
			if (cb_getAuthnTokenFromTempCache == null)
				cb_getAuthnTokenFromTempCache = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAuthnTokenFromTempCache));
			return cb_getAuthnTokenFromTempCache;
		}

		/// <summary>
		/// Entry point for a Java call to getAuthnTokenFromTempCache. It forwards to the managed
		/// getter and returns a new local reference to Java.
		/// </summary>
		static IntPtr n_GetAuthnTokenFromTempCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthnTokenFromTempCache);
		}

		/// <summary>
		/// Read-only here: the interface exposes only a getter, so there is no matching setter
		/// callback or method ID. The returned local reference is taken over by the wrapper through
		/// TransferLocalRef.
		/// </summary>
		public global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken AuthnTokenFromTempCache {
			get {
				if (id_getAuthnTokenFromTempCache == IntPtr.Zero)
					id_getAuthnTokenFromTempCache = JNIEnv.GetMethodID (class_ref, "getAuthnTokenFromTempCache", "()Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken> (JNIEnv.CallObjectMethod (Handle, id_getAuthnTokenFromTempCache), JniHandleOwnership.TransferLocalRef);
			}
		}

		// CanAuthenticate

		static Delegate GetGetCanAuthenticateHandler ()
		{
			if (cb_getCanAuthenticate == null)
				cb_getCanAuthenticate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetCanAuthenticate));
			return cb_getCanAuthenticate;
		}

		/// <summary>
		/// Entry point for a Java call to getCanAuthenticate. The boolean goes back to Java
		/// directly as a value, so no reference has to be created or released.
		/// </summary>
		static bool n_GetCanAuthenticate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanAuthenticate;
		}

		static Delegate GetSetCanAuthenticate_ZHandler ()
		{
			if (cb_setCanAuthenticate_Z == null)
				cb_setCanAuthenticate_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCanAuthenticate_Z));
			return cb_setCanAuthenticate_Z;
		}

		/// <summary>
		/// Entry point for a Java call to setCanAuthenticate. p0 arrives as a plain bool and is
		/// assigned through the interface property without any wrapping.
		/// </summary>
		static void n_SetCanAuthenticate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanAuthenticate = p0;
		}

		/// <summary>
		/// In the JNI signatures, "()Z" means no arguments and a boolean result, and "(Z)V" means
		/// one boolean argument and no result. Since the value is a primitive, neither accessor
		/// allocates or deletes any Java reference.
		/// </summary>
		public unsafe bool CanAuthenticate {
			get {
				if (id_getCanAuthenticate == IntPtr.Zero)
					id_getCanAuthenticate = JNIEnv.GetMethodID (class_ref, "getCanAuthenticate", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getCanAuthenticate);
			}
			set {
				if (id_setCanAuthenticate_Z == IntPtr.Zero)
					id_setCanAuthenticate_Z = JNIEnv.GetMethodID (class_ref, "setCanAuthenticate", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCanAuthenticate_Z, __args);
			}
		}

		// CurrentMvpdId

		static Delegate GetGetCurrentMvpdIdHandler ()
		{
			if (cb_getCurrentMvpdId == null)
				cb_getCurrentMvpdId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentMvpdId));
			return cb_getCurrentMvpdId;
		}

		/// <summary>
		/// Entry point for a Java call to getCurrentMvpdId. JNIEnv.NewString builds a new Java
		/// string from the managed one and returns a local reference to it to the caller.
		/// </summary>
		static IntPtr n_GetCurrentMvpdId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentMvpdId);
		}

		static Delegate GetSetCurrentMvpdId_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentMvpdId_Ljava_lang_String_ == null)
				cb_setCurrentMvpdId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrentMvpdId_Ljava_lang_String_));
			return cb_setCurrentMvpdId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to setCurrentMvpdId. GetString with DoNotTransfer copies the
		/// Java string into a managed string and leaves the caller's reference untouched.
		/// </summary>
		static void n_SetCurrentMvpdId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrentMvpdId = p0;
		}

		/// <summary>
		/// The getter converts the returned Java string to a managed string and, through
		/// TransferLocalRef, releases the local reference once the copy is made.
		/// </summary>
		public unsafe string CurrentMvpdId {
			get {
				if (id_getCurrentMvpdId == IntPtr.Zero)
					id_getCurrentMvpdId = JNIEnv.GetMethodID (class_ref, "getCurrentMvpdId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentMvpdId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCurrentMvpdId_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrentMvpdId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrentMvpdId", "(Ljava/lang/String;)V");
				// Each set creates a new Java string as a local reference. It is deleted right
				// after the call returns, so repeated sets do not pile up local references in the
				// current JNI frame. A Java side that keeps the string has to hold its own
				// reference to it.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setCurrentMvpdId_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// DeviceId

		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDeviceId));
			return cb_getDeviceId;
		}

		/// <summary>
		/// Entry point for a Java call to getDeviceId. It copies the managed string into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceId);
		}

		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDeviceId_Ljava_lang_String_));
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to setDeviceId. It copies the Java argument into a managed
		/// string before assigning it.
		/// </summary>
		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceId = p0;
		}

		/// <summary>
		/// Uses the same string marshalling as CurrentMvpdId. The getter releases the returned
		/// reference after copying it, and the setter creates a temporary Java string and deletes
		/// it once the call has returned.
		/// </summary>
		public unsafe string DeviceId {
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setDeviceId_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// PreauthorizationCache

		static Delegate GetGetPreauthorizationCacheHandler ()
		{
			if (cb_getPreauthorizationCache == null)
				cb_getPreauthorizationCache = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPreauthorizationCache));
			return cb_getPreauthorizationCache;
		}

		/// <summary>
		/// Entry point for a Java call to getPreauthorizationCache. It returns Java a new local
		/// reference to the object behind the managed result.
		/// </summary>
		static IntPtr n_GetPreauthorizationCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreauthorizationCache);
		}

		static Delegate GetSetPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_Handler ()
		{
			if (cb_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_ == null)
				cb_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_));
			return cb_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_;
		}

		/// <summary>
		/// Entry point for a Java call to setPreauthorizationCache. The argument is wrapped without
		/// taking ownership before it is assigned.
		/// </summary>
		static void n_SetPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PreauthorizationCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PreauthorizationCache = p0;
		}

		/// <summary>
		/// Follows the same object marshalling as AccessToken: the getter takes over the returned
		/// local reference, and the setter passes the value's Handle, or zero when the value is
		/// null.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.PreauthorizationCache PreauthorizationCache {
			get {
				if (id_getPreauthorizationCache == IntPtr.Zero)
					id_getPreauthorizationCache = JNIEnv.GetMethodID (class_ref, "getPreauthorizationCache", "()Lcom/adobe/nortezo/accessenabler/models/PreauthorizationCache;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PreauthorizationCache> (JNIEnv.CallObjectMethod (Handle, id_getPreauthorizationCache), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_ == IntPtr.Zero)
					id_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_ = JNIEnv.GetMethodID (class_ref, "setPreauthorizationCache", "(Lcom/adobe/nortezo/accessenabler/models/PreauthorizationCache;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPreauthorizationCache_Lcom_adobe_nortezo_accessenabler_models_PreauthorizationCache_, __args);
			}
		}

		// UserMetadata

		static Delegate GetGetUserMetadataHandler ()
		{
			if (cb_getUserMetadata == null)
				cb_getUserMetadata = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUserMetadata));
			return cb_getUserMetadata;
		}

		/// <summary>
		/// Entry point for a Java call to getUserMetadata. It forwards to the managed getter and
		/// returns a new local reference to Java.
		/// </summary>
		static IntPtr n_GetUserMetadata (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserMetadata);
		}

		static Delegate GetSetUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler ()
		{
			if (cb_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ == null)
				cb_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_));
			return cb_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		}

		/// <summary>
		/// Entry point for a Java call to setUserMetadata. It wraps the Java argument with
		/// DoNotTransfer and assigns it.
		/// </summary>
		static void n_SetUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserMetadata = p0;
		}

		/// <summary>
		/// Reads and writes the Java object through getUserMetadata and setUserMetadata,
		/// marshalling it the same way as AccessToken.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata UserMetadata {
			get {
				if (id_getUserMetadata == IntPtr.Zero)
					id_getUserMetadata = JNIEnv.GetMethodID (class_ref, "getUserMetadata", "()Lcom/adobe/nortezo/accessenabler/models/UserMetadata;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (JNIEnv.CallObjectMethod (Handle, id_getUserMetadata), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ == IntPtr.Zero)
					id_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ = JNIEnv.GetMethodID (class_ref, "setUserMetadata", "(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod (Handle, id_setUserMetadata_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_, __args);
			}
		}

		// UserMetadataFromTempCache

		static Delegate GetGetUserMetadataFromTempCacheHandler ()
		{
			if (cb_getUserMetadataFromTempCache == null)
				cb_getUserMetadataFromTempCache = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUserMetadataFromTempCache));
			return cb_getUserMetadataFromTempCache;
		}

		/// <summary>
		/// Entry point for a Java call to getUserMetadataFromTempCache. It returns a new local
		/// reference to Java.
		/// </summary>
		static IntPtr n_GetUserMetadataFromTempCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserMetadataFromTempCache);
		}

		/// <summary>
		/// Read-only: the interface has no setter for this member. The matching write goes through
		/// SetUserMetadataInTempCache further down.
		/// </summary>
		public global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata UserMetadataFromTempCache {
			get {
				if (id_getUserMetadataFromTempCache == IntPtr.Zero)
					id_getUserMetadataFromTempCache = JNIEnv.GetMethodID (class_ref, "getUserMetadataFromTempCache", "()Lcom/adobe/nortezo/accessenabler/models/UserMetadata;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (JNIEnv.CallObjectMethod (Handle, id_getUserMetadataFromTempCache), JniHandleOwnership.TransferLocalRef);
			}
		}

		// FindValidAuthnToken

		static Delegate GetFindValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_ZHandler ()
		{
			if (cb_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z == null)
				cb_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLZ_L (n_FindValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z));
			return cb_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z;
		}

		/// <summary>
		/// Entry point for a Java call to findValidAuthnToken. p0 and p2 are wrapped without taking
		/// ownership, p1 is copied into a managed string, and p3 arrives as a bool. The managed
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_FindValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken.TokenType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindValidAuthnToken (p0, p1, p2, p3));
			return __ret;
		}

		/// <summary>
		/// In the JNI signature the argument types appear in order and the result comes last. "$"
		/// marks TokenType as a class nested inside AuthenticationToken, and the trailing "Z"
		/// before ")" is the bool p3. Only p1 needs a temporary Java string, which is deleted after
		/// the call.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken FindValidAuthnToken (global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor p0, string p1, global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken.TokenType p2, bool p3)
		{
			if (id_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z == IntPtr.Zero)
				id_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z = JNIEnv.GetMethodID (class_ref, "findValidAuthnToken", "(Lcom/adobe/nortezo/accessenabler/models/Requestor;Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken$TokenType;Z)Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Four JValues, one per argument in signature order: index 0 is the Requestor, 1 the
			// Java string, 2 the TokenType and 3 the bool. Null objects are passed as IntPtr.Zero.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (native_p1);
			// p2 is cast to Java.Lang.Object to read its Handle. A non-null p2 whose runtime type
			// does not derive from Java.Lang.Object would throw InvalidCastException here, before
			// the Java call is made.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			// The result is wrapped and takes over its local reference before native_p1 is
			// deleted, so the temporary string stays alive for the whole call.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken> (JNIEnv.CallObjectMethod (Handle, id_findValidAuthnToken_Lcom_adobe_nortezo_accessenabler_models_Requestor_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_TokenType_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		// GetAuthenticationToken

		static Delegate GetGetAuthenticationToken_ZHandler ()
		{
			if (cb_getAuthenticationToken_Z == null)
				cb_getAuthenticationToken_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_GetAuthenticationToken_Z));
			return cb_getAuthenticationToken_Z;
		}

		/// <summary>
		/// Entry point for a Java call to getAuthenticationToken with a boolean flag. The flag is
		/// passed through unchanged and the token goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetAuthenticationToken_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAuthenticationToken (p0));
		}

		/// <summary>
		/// Calls getAuthenticationToken with one boolean argument, signature "(Z)…", and wraps the
		/// returned token while taking over its local reference.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken GetAuthenticationToken (bool p0)
		{
			if (id_getAuthenticationToken_Z == IntPtr.Zero)
				id_getAuthenticationToken_Z = JNIEnv.GetMethodID (class_ref, "getAuthenticationToken", "(Z)Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken> (JNIEnv.CallObjectMethod (Handle, id_getAuthenticationToken_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		// GetAuthorizationToken

		static Delegate GetGetAuthorizationToken_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthorizationToken_Ljava_lang_String_ == null)
				cb_getAuthorizationToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetAuthorizationToken_Ljava_lang_String_));
			return cb_getAuthorizationToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to getAuthorizationToken. It copies the string key into
		/// managed code and returns the token as a new local reference.
		/// </summary>
		static IntPtr n_GetAuthorizationToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAuthorizationToken (p0));
			return __ret;
		}

		/// <summary>
		/// Creates a temporary Java string for p0, calls getAuthorizationToken, wraps the result,
		/// and only then deletes the temporary string.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.AuthorizationToken GetAuthorizationToken (string p0)
		{
			if (id_getAuthorizationToken_Ljava_lang_String_ == IntPtr.Zero)
				id_getAuthorizationToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAuthorizationToken", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/AuthorizationToken;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthorizationToken> (JNIEnv.CallObjectMethod (Handle, id_getAuthorizationToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// GetClientInfo

		static Delegate GetGetClientInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getClientInfo_Ljava_lang_String_ == null)
				cb_getClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetClientInfo_Ljava_lang_String_));
			return cb_getClientInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to getClientInfo. It copies the string argument and returns
		/// the resulting PassApplication as a new local reference.
		/// </summary>
		static IntPtr n_GetClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetClientInfo (p0));
			return __ret;
		}

		/// <summary>
		/// Follows the same pattern as GetAuthorizationToken: temporary Java string in, wrapped
		/// object out, temporary string deleted after the result is wrapped.
		/// </summary>
		public unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication GetClientInfo (string p0)
		{
			if (id_getClientInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_getClientInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getClientInfo", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (JNIEnv.CallObjectMethod (Handle, id_getClientInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// ImportStorage

		static Delegate GetImportStorageHandler ()
		{
			if (cb_importStorage == null)
				cb_importStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ImportStorage));
			return cb_importStorage;
		}

		/// <summary>
		/// Entry point for a Java call to importStorage. It has no arguments and no result, so it
		/// only finds the managed target and forwards the call.
		/// </summary>
		static void n_ImportStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImportStorage ();
		}

		/// <summary>
		/// "()V" means no arguments and no result, so no JValue array is built and nothing needs to
		/// be released afterwards. LogoutStorage, ReadFromStorage, RemoveAccessToken,
		/// RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor, ResetStorage and
		/// WriteToStorage below have the same shape.
		/// </summary>
		public void ImportStorage ()
		{
			if (id_importStorage == IntPtr.Zero)
				id_importStorage = JNIEnv.GetMethodID (class_ref, "importStorage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_importStorage);
		}

		// LogoutStorage

		static Delegate GetLogoutStorageHandler ()
		{
			if (cb_logoutStorage == null)
				cb_logoutStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LogoutStorage));
			return cb_logoutStorage;
		}

		/// <summary>
		/// Entry point for a Java call to logoutStorage. It forwards to the managed implementation.
		/// </summary>
		static void n_LogoutStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogoutStorage ();
		}

		/// <summary>
		/// Calls logoutStorage on the wrapped object, looking up the method ID on first use.
		/// </summary>
		public void LogoutStorage ()
		{
			if (id_logoutStorage == IntPtr.Zero)
				id_logoutStorage = JNIEnv.GetMethodID (class_ref, "logoutStorage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_logoutStorage);
		}

		// ReadFromStorage

		static Delegate GetReadFromStorageHandler ()
		{
			if (cb_readFromStorage == null)
				cb_readFromStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ReadFromStorage));
			return cb_readFromStorage;
		}

		/// <summary>
		/// Entry point for a Java call to readFromStorage.
		/// </summary>
		static void n_ReadFromStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromStorage ();
		}

		/// <summary>
		/// Calls readFromStorage on the wrapped object. What it reads, and where from, is decided
		/// by the Java implementation.
		/// </summary>
		public void ReadFromStorage ()
		{
			if (id_readFromStorage == IntPtr.Zero)
				id_readFromStorage = JNIEnv.GetMethodID (class_ref, "readFromStorage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_readFromStorage);
		}

		// RemoveAccessToken

		static Delegate GetRemoveAccessTokenHandler ()
		{
			if (cb_removeAccessToken == null)
				cb_removeAccessToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveAccessToken));
			return cb_removeAccessToken;
		}

		/// <summary>
		/// Entry point for a Java call to removeAccessToken.
		/// </summary>
		static void n_RemoveAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAccessToken ();
		}

		/// <summary>
		/// Calls removeAccessToken, with no arguments, on the wrapped object.
		/// </summary>
		public void RemoveAccessToken ()
		{
			if (id_removeAccessToken == IntPtr.Zero)
				id_removeAccessToken = JNIEnv.GetMethodID (class_ref, "removeAccessToken", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeAccessToken);
		}

		// RemoveClientInfo

		static Delegate GetRemoveClientInfo_Ljava_lang_String_Handler ()
		{
			if (cb_removeClientInfo_Ljava_lang_String_ == null)
				cb_removeClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveClientInfo_Ljava_lang_String_));
			return cb_removeClientInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to removeClientInfo. It copies the string key into managed
		/// code before forwarding.
		/// </summary>
		static void n_RemoveClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveClientInfo (p0);
		}

		/// <summary>
		/// Creates a temporary Java string for p0, calls removeClientInfo, then deletes the local
		/// reference once the call has returned.
		/// </summary>
		public unsafe void RemoveClientInfo (string p0)
		{
			if (id_removeClientInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_removeClientInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeClientInfo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_removeClientInfo_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor

		static Delegate GetRemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestorHandler ()
		{
			if (cb_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor == null)
				cb_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor));
			return cb_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor;
		}

		/// <summary>
		/// Entry point for a Java call to
		/// removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor.
		/// </summary>
		static void n_RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor ();
		}

		/// <summary>
		/// Calls the Java method of the same name, which takes no arguments, on the wrapped object.
		/// </summary>
		public void RemoveInvalidEntitlementDataAfterEnablingAuthnPerRequestor ()
		{
			if (id_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor == IntPtr.Zero)
				id_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor = JNIEnv.GetMethodID (class_ref, "removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeInvalidEntitlementDataAfterEnablingAuthnPerRequestor);
		}

		// ResetStorage

		static Delegate GetResetStorageHandler ()
		{
			if (cb_resetStorage == null)
				cb_resetStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ResetStorage));
			return cb_resetStorage;
		}

		/// <summary>
		/// Entry point for a Java call to resetStorage.
		/// </summary>
		static void n_ResetStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetStorage ();
		}

		/// <summary>
		/// Calls resetStorage on the wrapped object, caching the method ID after the first lookup.
		/// </summary>
		public void ResetStorage ()
		{
			if (id_resetStorage == IntPtr.Zero)
				id_resetStorage = JNIEnv.GetMethodID (class_ref, "resetStorage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resetStorage);
		}

		// SetAuthenticationToken

		static Delegate GetSetAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_Handler ()
		{
			if (cb_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ == null)
				cb_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_));
			return cb_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_;
		}

		/// <summary>
		/// Entry point for a Java call to setAuthenticationToken. It wraps the token without taking
		/// ownership and forwards it.
		/// </summary>
		static void n_SetAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthenticationToken (p0);
		}

		/// <summary>
		/// Passes the token's Handle, or zero when it is null, to setAuthenticationToken. No local
		/// reference is created here, so none has to be deleted afterwards.
		/// </summary>
		public unsafe void SetAuthenticationToken (global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken p0)
		{
			if (id_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ == IntPtr.Zero)
				id_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ = JNIEnv.GetMethodID (class_ref, "setAuthenticationToken", "(Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setAuthenticationToken_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_, __args);
		}

		// SetAuthnTokenInTempCache

		static Delegate GetSetAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_Handler ()
		{
			if (cb_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ == null)
				cb_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_));
			return cb_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_;
		}

		/// <summary>
		/// Entry point for a Java call to setAuthnTokenInTempCache.
		/// </summary>
		static void n_SetAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthnTokenInTempCache (p0);
		}

		/// <summary>
		/// Writes through setAuthnTokenInTempCache. AuthnTokenFromTempCache above is the matching
		/// read.
		/// </summary>
		public unsafe void SetAuthnTokenInTempCache (global::Com.Adobe.Nortezo.Accessenabler.Models.AuthenticationToken p0)
		{
			if (id_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ == IntPtr.Zero)
				id_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_ = JNIEnv.GetMethodID (class_ref, "setAuthnTokenInTempCache", "(Lcom/adobe/nortezo/accessenabler/models/AuthenticationToken;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setAuthnTokenInTempCache_Lcom_adobe_nortezo_accessenabler_models_AuthenticationToken_, __args);
		}

		// SetAuthorizationToken

		static Delegate GetSetAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_Handler ()
		{
			if (cb_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_ == null)
				cb_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_));
			return cb_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_;
		}

		/// <summary>
		/// Entry point for a Java call to setAuthorizationToken. The string key is copied into
		/// managed code and the token is wrapped without taking ownership.
		/// </summary>
		static void n_SetAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.AuthorizationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthorizationToken (p0, p1);
		}

		/// <summary>
		/// Two JValues in signature order: the temporary Java string for p0, then p1's Handle, or
		/// zero when p1 is null. Only the string is released after the call, because p1's reference
		/// belongs to its wrapper.
		/// </summary>
		public unsafe void SetAuthorizationToken (string p0, global::Com.Adobe.Nortezo.Accessenabler.Models.AuthorizationToken p1)
		{
			if (id_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_ == IntPtr.Zero)
				id_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationToken", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/AuthorizationToken;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setAuthorizationToken_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_AuthorizationToken_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// SetClientInfo

		static Delegate GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler ()
		{
			if (cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ == null)
				cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_));
			return cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
		}

		/// <summary>
		/// Entry point for a Java call to setClientInfo, converting the key and the PassApplication
		/// before forwarding them.
		/// </summary>
		static void n_SetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetClientInfo (p0, p1);
		}

		/// <summary>
		/// Uses the same two-argument marshalling as SetAuthorizationToken, with a PassApplication
		/// in place of the token. GetClientInfo is the matching read.
		/// </summary>
		public unsafe void SetClientInfo (string p0, global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication p1)
		{
			if (id_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ == IntPtr.Zero)
				id_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ = JNIEnv.GetMethodID (class_ref, "setClientInfo", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// SetCurrentRequestor

		static Delegate GetSetCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_Handler ()
		{
			if (cb_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_ == null)
				cb_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_));
			return cb_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_;
		}

		/// <summary>
		/// Entry point for a Java call to setCurrentRequestor.
		/// </summary>
		static void n_SetCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentRequestor (p0);
		}

		/// <summary>
		/// Passes the Requestor's Handle, or zero when it is null. The interface has no getter for
		/// the current requestor, so this method is the only way it is exposed here.
		/// </summary>
		public unsafe void SetCurrentRequestor (global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor p0)
		{
			if (id_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_ == IntPtr.Zero)
				id_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_ = JNIEnv.GetMethodID (class_ref, "setCurrentRequestor", "(Lcom/adobe/nortezo/accessenabler/models/Requestor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCurrentRequestor_Lcom_adobe_nortezo_accessenabler_models_Requestor_, __args);
		}

		// SetUserMetadataInTempCache

		static Delegate GetSetUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler ()
		{
			if (cb_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ == null)
				cb_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_));
			return cb_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		}

		/// <summary>
		/// Entry point for a Java call to setUserMetadataInTempCache.
		/// </summary>
		static void n_SetUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserMetadataInTempCache (p0);
		}

		/// <summary>
		/// Writes through setUserMetadataInTempCache. UserMetadataFromTempCache is the matching
		/// read.
		/// </summary>
		public unsafe void SetUserMetadataInTempCache (global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata p0)
		{
			if (id_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ == IntPtr.Zero)
				id_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ = JNIEnv.GetMethodID (class_ref, "setUserMetadataInTempCache", "(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setUserMetadataInTempCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_, __args);
		}

		// WriteToStorage

		static Delegate GetWriteToStorageHandler ()
		{
			if (cb_writeToStorage == null)
				cb_writeToStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_WriteToStorage));
			return cb_writeToStorage;
		}

		/// <summary>
		/// Entry point for a Java call to writeToStorage.
		/// </summary>
		static void n_WriteToStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteToStorage ();
		}

		/// <summary>
		/// Calls writeToStorage, with no arguments, on the wrapped object. As with the other
		/// no-argument methods, nothing is allocated or released around the call.
		/// </summary>
		public void WriteToStorage ()
		{
			if (id_writeToStorage == IntPtr.Zero)
				id_writeToStorage = JNIEnv.GetMethodID (class_ref, "writeToStorage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_writeToStorage);
		}
	}
}
