/*
 * Wraps the package's Java push provider so managed code can call it and managed subclasses can
 * override it. Calls from managed code go out through _members by a name-plus-signature key. Calls
 * from Java arrive at a static n_ function, which turns the raw references back into managed
 * objects and invokes the matching virtual member, so an override is seen from both sides. Each n_
 * function reaches the runtime as a delegate that a Get...Handler method builds and caches; the
 * member's Register attribute names that handler. The members cover version strings, a platform
 * number, a registration token, and availability and message-ownership checks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']"
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/FcmPushProvider", DoNotGenerateAcw=true)]
	[global::Android.Runtime.Preserve (AllMembers = true)]
	public class FcmPushProvider : global::Java.Lang.Object, global::ElnoNix.IAirshipVersionInfo, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::ElnoNix.Push.IPushProvider
	{
		/// <summary>
		/// Holds the Java class name and the cached method identifiers. The instance Invoke calls
		/// below also use the type declared here to choose between a virtual and a non-virtual Java
		/// call.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/FcmPushProvider", typeof (FcmPushProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java provider. The ownership flag says whether
		/// this peer takes over the reference.
		/// </summary>
		protected FcmPushProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/constructor[@name='FcmPushProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FcmPushProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java side created this object and the peer is
			// only being attached, so nothing is allocated.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built on the first request and reused afterwards. The field also keeps the delegate
		/// referenced, so it is not collected while Java can still call through it.
		/// </summary>
		static Delegate cb_getAirshipVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the AirshipVersion getter. The runtime asks for it
		/// when a managed subclass overrides that getter and Java calls must be routed to managed
		/// code.
		/// </summary>
		static Delegate GetGetAirshipVersionHandler ()
		{
			if (cb_getAirshipVersion == null)
				cb_getAirshipVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAirshipVersion);
			return cb_getAirshipVersion;
		}

		/// <summary>
		/// Java's entry into managed code for getAirshipVersion. The receiver is looked up with
		/// DoNotTransfer because the reference belongs to the calling Java frame and must not be
		/// released here.
		/// </summary>
		static IntPtr n_GetAirshipVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a subclass override runs. The string comes back to
			// Java as a new local reference, and a null result becomes a null Java reference.
			return JNIEnv.NewString (__this.AirshipVersion);
		}
#pragma warning restore 0169

		static Delegate cb_getPackageVersion;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the AirshipVersion handler, for getPackageVersion.
		/// </summary>
		static Delegate GetGetPackageVersionHandler ()
		{
			if (cb_getPackageVersion == null)
				cb_getPackageVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageVersion);
			return cb_getPackageVersion;
		}

		static IntPtr n_GetPackageVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null managed result is returned to Java as a null reference.
			return JNIEnv.NewString (__this.PackageVersion);
		}
#pragma warning restore 0169

		static Delegate cb_getPlatform;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns int because the Java method returns a primitive, so there is
		/// no reference to create on the way back.
		/// </summary>
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlatform);
			return cb_getPlatform;
		}

		static int n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int passes straight back to Java without conversion.
			return __this.Platform;
		}
#pragma warning restore 0169

		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='getAirshipVersion' and count(parameter)=0]"
		public virtual unsafe string AirshipVersion {
			// The attribute sits on the getter, which ties the Java method name and signature to
			// the accessor. Its last argument names the handler method above.
			[global::Android.Runtime.Register ("getAirshipVersion", "()Ljava/lang/String;", "GetGetAirshipVersionHandler")]
			get {
				const string __id = "getAirshipVersion.()Ljava/lang/String;";
				// Calls Java virtually only when this instance is exactly FcmPushProvider. For a
				// managed subclass it calls the Java implementation directly, so an override that
				// calls base.AirshipVersion does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and converts it to a managed
				// string; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='getPackageVersion' and count(parameter)=0]"
		public virtual unsafe string PackageVersion {
			[global::Android.Runtime.Register ("getPackageVersion", "()Ljava/lang/String;", "GetGetPackageVersionHandler")]
			get {
				const string __id = "getPackageVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with AirshipVersion, the local reference is consumed here, and null stays
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='getPlatform' and count(parameter)=0]"
		public virtual unsafe int Platform {
			[global::Android.Runtime.Register ("getPlatform", "()I", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()I";
				// A primitive result carries no reference, so nothing needs releasing.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The field and handler names spell out the Java parameter types, one segment per
		/// parameter.
		/// </summary>
		static Delegate cb_getRegistrationToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetRegistrationToken_Landroid_content_Context_Handler ()
		{
			if (cb_getRegistrationToken_Landroid_content_Context_ == null)
				cb_getRegistrationToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegistrationToken_Landroid_content_Context_);
			return cb_getRegistrationToken_Landroid_content_Context_;
		}

		static IntPtr n_GetRegistrationToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context is wrapped without taking ownership. The wrapper shares Java's
			// reference, and it is null if Java passed null.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The token string becomes a new Java reference; a null token reaches Java as null.
			return JNIEnv.NewString (__this.GetRegistrationToken (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='getRegistrationToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getRegistrationToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRegistrationToken_Landroid_content_Context_Handler")]
		public virtual unsafe string GetRegistrationToken (global::Android.Content.Context p0)
		{
			const string __id = "getRegistrationToken.(Landroid/content/Context;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			// A null context reaches Java as a null reference; this method performs no check of
			// its own.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatch follows the same virtual or non-virtual choice as the AirshipVersion
			// getter, so overrides can safely call base.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isAvailable_Landroid_content_Context_ == null)
				cb_isAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsAvailable_Landroid_content_Context_);
			return cb_isAvailable_Landroid_content_Context_;
		}

		static bool n_IsAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool result passes back to Java unchanged.
			return __this.IsAvailable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isAvailable", "(Landroid/content/Context;)Z", "GetIsAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsAvailable (global::Android.Content.Context p0)
		{
			const string __id = "isAvailable.(Landroid/content/Context;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Returns Java's boolean directly; there is no reference to release.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_isSupported_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Landroid_content_Context_Handler ()
		{
			if (cb_isSupported_Landroid_content_Context_ == null)
				cb_isSupported_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupported_Landroid_content_Context_);
			return cb_isSupported_Landroid_content_Context_;
		}

		static bool n_IsSupported_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override of IsSupported answers Java's call.
			return __this.IsSupported (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isSupported", "(Landroid/content/Context;)Z", "GetIsSupported_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsSupported (global::Android.Content.Context p0)
		{
			const string __id = "isSupported.(Landroid/content/Context;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same argument packing as IsAvailable: one slot, with IntPtr.Zero for a null context.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_isElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_;
#pragma warning disable 0169
		static Delegate GetIsElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_Handler ()
		{
			// Cached like the other handlers. The delegate takes three reference arguments after
			// the environment and receiver pointers.
			if (cb_isElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_ == null)
				cb_isElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_);
			return cb_isElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_;
		}

		static bool n_IsElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The receiver and all three arguments are wrapped without taking ownership. Any
			// argument may be null if Java passed null.
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.UAirship p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Push.PushMessage p2 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a JNI boolean.
			return __this.IsElnoNixMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']/method[@name='isElnoNixMessage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.UAirship'] and parameter[3][@type='com.elnonix.push.PushMessage']]"
		[global::Android.Runtime.Register ("isElnoNixMessage", "(Landroid/content/Context;Lcom/elnonix/UAirship;Lcom/elnonix/push/PushMessage;)Z", "GetIsElnoNixMessage_Landroid_content_Context_Lcom_elnonix_UAirship_Lcom_elnonix_push_PushMessage_Handler")]
		public virtual unsafe bool IsElnoNixMessage (global::Android.Content.Context p0, global::ElnoNix.UAirship p1, global::ElnoNix.Push.PushMessage p2)
		{
			const string __id = "isElnoNixMessage.(Landroid/content/Context;Lcom/elnonix/UAirship;Lcom/elnonix/push/PushMessage;)Z";
			// Three slots in the same order as the JNI signature: context, then UAirship, then
			// PushMessage. A slot holding IntPtr.Zero reaches Java as null.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Virtual or non-virtual dispatch follows the same rule as the other instance calls in
			// this class.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
