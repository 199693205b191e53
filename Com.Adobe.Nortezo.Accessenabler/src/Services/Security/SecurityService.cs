/*
 * Managed peer for the Java class SecurityService. The constructor creates the Java object from
 * three strings. AccessCode and RedirectUri read strings from that object, and
 * InvalidateAccessCode and RegisterApplication call void methods on it. Each instance member is
 * virtual and paired with an n_ callback and a lazily cached delegate, so Java calls on a managed
 * subclass reach its overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Security
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/class[@name='SecurityService']"
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/services/security/SecurityService", DoNotGenerateAcw=true)]
	public class SecurityService : global::Java.Lang.Object {

		/// <summary>
		/// Class handle owned by _members. It is not a new reference, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Always this binding's own class and type, even for a managed subclass, because both come
		/// from the static _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SecurityService. The runtime uses it, for example through
		/// GetObject in the n_ callbacks below.
		/// </summary>
		protected SecurityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/class[@name='SecurityService']/constructor[@name='SecurityService' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SecurityService (string url, string softwareStatementParam, string redirectUrlParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this peer, so creating a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become Java local references. They are passed in the order url,
			// softwareStatementParam, redirectUrlParam and are released in finally whether or not
			// construction throws.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_softwareStatementParam = JNIEnv.NewString (softwareStatementParam);
			IntPtr native_redirectUrlParam = JNIEnv.NewString (redirectUrlParam);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_softwareStatementParam);
				__args [2] = new JniArgumentValue (native_redirectUrlParam);
				// Passing this.GetType() lets a managed subclass be created as its own Java type
				// rather than as plain SecurityService.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// SetHandle sits between the two create steps, so the new Java object is linked to
				// this managed instance before creation finishes. It also takes over the local
				// reference in __r.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareStatementParam);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_redirectUrlParam);
			}
		}

		/// <summary>
		/// Cached delegate for getAccessCode callbacks, created on first use by
		/// GetGetAccessCodeHandler.
		/// </summary>
		static Delegate cb_getAccessCode;
#pragma warning disable 0169
		static Delegate GetGetAccessCodeHandler ()
		{
			// Unlocked lazy creation: a race can build two delegates, and either one works.
			if (cb_getAccessCode == null)
				cb_getAccessCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessCode);
			return cb_getAccessCode;
		}

		/// <summary>
		/// Called when Java invokes getAccessCode on a managed subclass. It reads the possibly
		/// overridden AccessCode and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetAccessCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccessCode);
		}
#pragma warning restore 0169

		public virtual unsafe string AccessCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/class[@name='SecurityService']/method[@name='getAccessCode' and count(parameter)=0]"
			[Register ("getAccessCode", "()Ljava/lang/String;", "GetGetAccessCodeHandler")]
			get {
				// Virtual Java call, so a Java-side override runs. GetString releases the returned
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccessCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern, here for getRedirectUri.
		/// </summary>
		static Delegate cb_getRedirectUri;
#pragma warning disable 0169
		static Delegate GetGetRedirectUriHandler ()
		{
			if (cb_getRedirectUri == null)
				cb_getRedirectUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRedirectUri);
			return cb_getRedirectUri;
		}

		/// <summary>
		/// Java entry point for getRedirectUri; it returns the managed RedirectUri as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetRedirectUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RedirectUri);
		}
#pragma warning restore 0169

		public virtual unsafe string RedirectUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/class[@name='SecurityService']/method[@name='getRedirectUri' and count(parameter)=0]"
			[Register ("getRedirectUri", "()Ljava/lang/String;", "GetGetRedirectUriHandler")]
			get {
				// Same call path as AccessCode, keyed by getRedirectUri.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRedirectUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_invalidateAccessCode;
#pragma warning disable 0169
		static Delegate GetInvalidateAccessCodeHandler ()
		{
			// The delegate is an Action rather than a Func because invalidateAccessCode returns
			// void.
			if (cb_invalidateAccessCode == null)
				cb_invalidateAccessCode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateAccessCode);
			return cb_invalidateAccessCode;
		}

		static void n_InvalidateAccessCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method, so a managed override receives the Java call.
			__this.InvalidateAccessCode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/class[@name='SecurityService']/method[@name='invalidateAccessCode' and count(parameter)=0]"
		[Register ("invalidateAccessCode", "()V", "GetInvalidateAccessCodeHandler")]
		public virtual unsafe void InvalidateAccessCode ()
		{
			// The method takes no arguments, so null is passed for the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("invalidateAccessCode.()V", this, null);
		}

		static Delegate cb_registerApplication_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterApplication_Ljava_lang_String_Handler ()
		{
			if (cb_registerApplication_Ljava_lang_String_ == null)
				cb_registerApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterApplication_Ljava_lang_String_);
			return cb_registerApplication_Ljava_lang_String_;
		}

		/// <summary>
		/// native_device_info is the Java argument string, and it stays owned by the caller.
		/// </summary>
		static void n_RegisterApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device_info)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies only the text; the caller's reference is not freed here.
			string device_info = JNIEnv.GetString (native_device_info, JniHandleOwnership.DoNotTransfer);
			__this.RegisterApplication (device_info);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/class[@name='SecurityService']/method[@name='registerApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerApplication", "(Ljava/lang/String;)V", "GetRegisterApplication_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterApplication (string device_info)
		{
			// The opposite direction from the callback: device_info is copied into a new local
			// reference. Finally releases it after the Java call, even if the call throws.
			IntPtr native_device_info = JNIEnv.NewString (device_info);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_device_info);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerApplication.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_device_info);
			}
		}

		/// <summary>
		/// Member table for SecurityService, keyed by its JNI class name. The constructor and every
		/// method above resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/security/SecurityService", typeof (global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService));
	}
}
