/*
 * Exposes the Java UserProfileService class to C# through its constants, a static Instance
 * accessor and eight virtual methods. Each method works in two directions. A call from C# packs
 * any arguments into a stack buffer and forwards them to the Java method through _members. When
 * Java calls a method that a managed subclass overrides, the handler name in the Register
 * attribute leads to a cached delegate, whose n_ method finds the managed peer and calls the
 * override. Local JNI references made for arguments are deleted in finally blocks, and
 * GC.KeepAlive holds object arguments until the Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Profile {
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/profile/UserProfileService", DoNotGenerateAcw=true)]
	public class UserProfileService : global::Java.Lang.Object {

		/// <summary>
		/// String constants mirroring the Java fields named in each Register attribute. As C#
		/// consts they are inlined into callers at compile time, so a change on the Java side only
		/// shows up after those callers are rebuilt.
		/// </summary>
		[Register("METADATA_ARG_RESOURCE_ID")]
		public const string MetadataArgResourceId = "resource_id";

		[Register("METADATA_ARG_USER_META")]
		public const string MetadataArgUserMeta = "user_metadata_name";

		/// <summary>
		/// The four integer keys are likewise fixed copies of Java fields and take the distinct
		/// values 0 to 3: TTL_AUTHN 0, TTL_AUTHZ 1, DEVICE_ID 2, USER_META 3.
		/// </summary>
		[Register("METADATA_KEY_DEVICE_ID")]
		public const int MetadataKeyDeviceId = 2;

		[Register("METADATA_KEY_TTL_AUTHN")]
		public const int MetadataKeyTtlAuthn = 0;

		[Register("METADATA_KEY_TTL_AUTHZ")]
		public const int MetadataKeyTtlAuthz = 1;

		[Register("METADATA_KEY_USER_META")]
		public const int MetadataKeyUserMeta = 3;

		/// <summary>
		/// Binds this type to the Java class by its JNI name. Every InstanceMethods and
		/// StaticMethods call below looks up its target on that class with a "name.signature"
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/profile/UserProfileService", typeof (UserProfileService));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the interface wrapper, the threshold here is the declared Java class itself,
			// not the runtime class of each instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object, so no Java constructor runs. The transfer argument
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected UserProfileService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe UserProfileService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so creating
			// another would produce a second, unlinked one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java counterpart.
			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance completes construction with the same ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService Instance {
			[Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/profile/UserProfileService;", "")]
			get {
				// Java's getInstance is called on every read, with no caching in C#.
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/adobe/nortezo/accessenabler/api/profile/UserProfileService;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache shared by all instances. It stays null until the runtime asks for the
		/// handler named in the Register attribute of CheckAuthenticationInternal.
		/// </summary>
		static Delegate cb_checkAuthenticationInternal;
#pragma warning disable 0169
		static Delegate GetCheckAuthenticationInternalHandler ()
		{
			// Built once and reused. The marshal type _JniMarshal_PP_L matches
			// n_CheckAuthenticationInternal: two pointers in (env and this) and one object
			// reference out.
			if (cb_checkAuthenticationInternal == null)
				cb_checkAuthenticationInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckAuthenticationInternal);
			return cb_checkAuthenticationInternal;
		}

		static IntPtr n_CheckAuthenticationInternal (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the calling Java
			// frame. The managed result is turned into a new local reference, which Java receives
			// as the return value.
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckAuthenticationInternal ());
		}
#pragma warning restore 0169

		[Register ("checkAuthenticationInternal", "()Lcom/adobe/nortezo/accessenabler/api/profile/model/InternalStatus;", "GetCheckAuthenticationInternalHandler")]
		public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.Model.InternalStatus CheckAuthenticationInternal ()
		{
			// The InternalStatus arrives as a local reference, which GetObject takes over.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkAuthenticationInternal.()Lcom/adobe/nortezo/accessenabler/api/profile/model/InternalStatus;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.Model.InternalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_doCheckAuthentication;
#pragma warning disable 0169
		static Delegate GetDoCheckAuthenticationHandler ()
		{
			if (cb_doCheckAuthentication == null)
				cb_doCheckAuthentication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoCheckAuthentication);
			return cb_doCheckAuthentication;
		}

		/// <summary>
		/// Same dispatch path as the other callbacks, with no arguments and no return value,
		/// matching _JniMarshal_PP_V.
		/// </summary>
		static void n_DoCheckAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckAuthentication ();
		}
#pragma warning restore 0169

		[Register ("doCheckAuthentication", "()V", "GetDoCheckAuthenticationHandler")]
		public virtual unsafe void DoCheckAuthentication ()
		{
			// A call made from an override through base must reach the Java body instead of
			// looping back into the override. InvokeVirtualVoidMethod compares this object's type
			// with the peer type to choose between a virtual and a non-virtual JNI call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doCheckAuthentication.()V", this, null);
		}

		static Delegate cb_doGetAuthentication_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetDoGetAuthentication_Landroid_os_Bundle_Handler ()
		{
			if (cb_doGetAuthentication_Landroid_os_Bundle_ == null)
				cb_doGetAuthentication_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoGetAuthentication_Landroid_os_Bundle_);
			return cb_doGetAuthentication_Landroid_os_Bundle_;
		}

		static void n_DoGetAuthentication_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java may pass a null Bundle, hence the nullable local. It is wrapped without taking
			// ownership of Java's reference.
			global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.DoGetAuthentication (@params);
		}
#pragma warning restore 0169

		[Register ("doGetAuthentication", "(Landroid/os/Bundle;)V", "GetDoGetAuthentication_Landroid_os_Bundle_Handler")]
		public virtual unsafe void DoGetAuthentication (global::Android.OS.Bundle @params)
		{
			try {
				// One stack slot for the single Bundle argument. A null Bundle is sent as
				// IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetAuthentication.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the managed Bundle, and so its Java reference, alive until the call
				// returns, even if the caller has already dropped it.
				global::System.GC.KeepAlive (@params);
			}
		}

		static Delegate cb_doGetAuthenticationToken;
#pragma warning disable 0169
		static Delegate GetDoGetAuthenticationTokenHandler ()
		{
			if (cb_doGetAuthenticationToken == null)
				cb_doGetAuthenticationToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoGetAuthenticationToken);
			return cb_doGetAuthenticationToken;
		}

		static void n_DoGetAuthenticationToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoGetAuthenticationToken ();
		}
#pragma warning restore 0169

		[Register ("doGetAuthenticationToken", "()V", "GetDoGetAuthenticationTokenHandler")]
		public virtual unsafe void DoGetAuthenticationToken ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetAuthenticationToken.()V", this, null);
		}

		static Delegate cb_doGetMetadata_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetDoGetMetadata_Landroid_os_Bundle_Handler ()
		{
			if (cb_doGetMetadata_Landroid_os_Bundle_ == null)
				cb_doGetMetadata_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoGetMetadata_Landroid_os_Bundle_);
			return cb_doGetMetadata_Landroid_os_Bundle_;
		}

		static void n_DoGetMetadata_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.DoGetMetadata (@params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Bundle, like DoGetAuthentication and DoSetSelectedProvider. The wrapper never
		/// reads or checks the Bundle's contents; it only passes the reference on.
		/// </summary>
		[Register ("doGetMetadata", "(Landroid/os/Bundle;)V", "GetDoGetMetadata_Landroid_os_Bundle_Handler")]
		public virtual unsafe void DoGetMetadata (global::Android.OS.Bundle @params)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetMetadata.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@params);
			}
		}

		static Delegate cb_doGetSelectedProvider;
#pragma warning disable 0169
		static Delegate GetDoGetSelectedProviderHandler ()
		{
			if (cb_doGetSelectedProvider == null)
				cb_doGetSelectedProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoGetSelectedProvider);
			return cb_doGetSelectedProvider;
		}

		static void n_DoGetSelectedProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoGetSelectedProvider ();
		}
#pragma warning restore 0169

		[Register ("doGetSelectedProvider", "()V", "GetDoGetSelectedProviderHandler")]
		public virtual unsafe void DoGetSelectedProvider ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetSelectedProvider.()V", this, null);
		}

		static Delegate cb_doSetSelectedProvider_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetDoSetSelectedProvider_Landroid_os_Bundle_Handler ()
		{
			if (cb_doSetSelectedProvider_Landroid_os_Bundle_ == null)
				cb_doSetSelectedProvider_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoSetSelectedProvider_Landroid_os_Bundle_);
			return cb_doSetSelectedProvider_Landroid_os_Bundle_;
		}

		static void n_DoSetSelectedProvider_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.DoSetSelectedProvider (@params);
		}
#pragma warning restore 0169

		[Register ("doSetSelectedProvider", "(Landroid/os/Bundle;)V", "GetDoSetSelectedProvider_Landroid_os_Bundle_Handler")]
		public virtual unsafe void DoSetSelectedProvider (global::Android.OS.Bundle @params)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doSetSelectedProvider.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@params);
			}
		}

		static Delegate cb_handleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_Z;
#pragma warning disable 0169
		static Delegate GetHandleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_ZHandler ()
		{
			if (cb_handleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_Z == null)
				cb_handleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLZ_V) n_HandleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_Z);
			return cb_handleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_Z;
		}

		static void n_HandleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_Z (IntPtr jnienv, IntPtr native__this, int status, IntPtr native_errorCode, IntPtr native_cachedFromStorage, bool silent)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.UserProfileService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// errorCode is copied into a managed string and may be null. cachedFromStorage stays a
			// Java Boolean object, so unlike silent it can carry null as a third state.
			string? errorCode = JNIEnv.GetString (native_errorCode, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean? cachedFromStorage = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_cachedFromStorage, JniHandleOwnership.DoNotTransfer);
			__this.HandleAuthenticationResult (status, errorCode, cachedFromStorage, silent);
		}
#pragma warning restore 0169

		[Register ("handleAuthenticationResult", "(ILjava/lang/String;Ljava/lang/Boolean;Z)V", "GetHandleAuthenticationResult_ILjava_lang_String_Ljava_lang_Boolean_ZHandler")]
		public virtual unsafe void HandleAuthenticationResult (int status, string errorCode, global::Java.Lang.Boolean cachedFromStorage, bool silent)
		{
			// NewString makes a local reference that this method owns. The finally block deletes
			// it even if the Java call throws.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (status);
				__args [1] = new JniArgumentValue (native_errorCode);
				// The Boolean wrapper is passed by handle rather than converted, so a null object
				// reaches Java as null, not false.
				__args [2] = new JniArgumentValue ((cachedFromStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cachedFromStorage).Handle);
				__args [3] = new JniArgumentValue (silent);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleAuthenticationResult.(ILjava/lang/String;Ljava/lang/Boolean;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
				// Only the string needs deleting here. The Boolean's reference belongs to its
				// wrapper, which KeepAlive holds until this point.
				global::System.GC.KeepAlive (cachedFromStorage);
			}
		}
	}
}
