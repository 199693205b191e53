/*
 * Binds the Java BrowserAuthNService class. The static Instance property fetches an object from
 * Java's getInstance. The instance methods forward capability checks, interactive authentication,
 * logout, completion steps and passive authentication to Java by virtual dispatch. Each method
 * also has a cached delegate and an n_ callback, so an override in a managed subclass is what Java
 * runs. The nested PassiveAuthnState wraps a Java enum: two constants read from static fields,
 * plus valueOf and values.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android {
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService", DoNotGenerateAcw=true)]
	public class BrowserAuthNService : Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by name once per process; every member below uses it for method
		/// and field lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService", typeof (BrowserAuthNService));

		/// <summary>
		/// Exposes the Java class handle held by _members; nothing here creates or deletes this
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; there is no public constructor, so managed code obtains
		/// instances through Instance or by subclassing.
		/// </summary>
		protected BrowserAuthNService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read makes a fresh static JNI call to getInstance. TransferLocalRef gives the
		/// returned local reference to the wrapper lookup, which may hand back an existing managed
		/// wrapper for the same Java object.
		/// </summary>
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService Instance {
			[Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Starts null and is set by the handler on first request, so the JNI delegate around
		/// n_CanPerformAuthentication is built once.
		/// </summary>
		static Delegate cb_canPerformAuthentication;
		#pragma warning restore 0169

		static Delegate GetCanPerformAuthenticationHandler ()
		{
			if (cb_canPerformAuthentication == null)
				cb_canPerformAuthentication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanPerformAuthentication);
			return cb_canPerformAuthentication;
		}

		/// <summary>
		/// Java's boolean result passes straight through the native callback as a managed bool;
		/// there is no conversion step.
		/// </summary>
		static bool n_CanPerformAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanPerformAuthentication ();
		}

		[Register ("canPerformAuthentication", "()Z", "GetCanPerformAuthenticationHandler")]
		public virtual unsafe bool CanPerformAuthentication ()
		{
			// The key "canPerformAuthentication.()Z" combines the Java name and signature, where Z
			// denotes a boolean return; it must match the Java method exactly.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canPerformAuthentication.()Z", this, null);
		}

		#pragma warning disable 0169
		static Delegate cb_canPerformPassiveAuthentication;
		#pragma warning restore 0169

		static Delegate GetCanPerformPassiveAuthenticationHandler ()
		{
			if (cb_canPerformPassiveAuthentication == null)
				cb_canPerformPassiveAuthentication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanPerformPassiveAuthentication);
			return cb_canPerformPassiveAuthentication;
		}

		static bool n_CanPerformPassiveAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanPerformPassiveAuthentication ();
		}

		[Register ("canPerformPassiveAuthentication", "()Z", "GetCanPerformPassiveAuthenticationHandler")]
		public virtual unsafe bool CanPerformPassiveAuthentication ()
		{
			// Same pattern as CanPerformAuthentication, calling Java's
			// canPerformPassiveAuthentication with no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canPerformPassiveAuthentication.()Z", this, null);
		}

		#pragma warning disable 0169
		static Delegate cb_completeAuthentication;
		#pragma warning restore 0169

		static Delegate GetCompleteAuthenticationHandler ()
		{
			if (cb_completeAuthentication == null)
				cb_completeAuthentication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CompleteAuthentication);
			return cb_completeAuthentication;
		}

		/// <summary>
		/// Java calls this when completeAuthentication is invoked on a managed-backed instance; the
		/// caller keeps its reference.
		/// </summary>
		static void n_CompleteAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompleteAuthentication ();
		}

		[Register ("completeAuthentication", "()V", "GetCompleteAuthenticationHandler")]
		public virtual unsafe void CompleteAuthentication ()
		{
			// A void, no-argument call, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("completeAuthentication.()V", this, null);
		}

		#pragma warning disable 0169
		static Delegate cb_completeLogout;
		#pragma warning restore 0169

		static Delegate GetCompleteLogoutHandler ()
		{
			if (cb_completeLogout == null)
				cb_completeLogout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CompleteLogout);
			return cb_completeLogout;
		}

		static void n_CompleteLogout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompleteLogout ();
		}

		[Register ("completeLogout", "()V", "GetCompleteLogoutHandler")]
		public virtual unsafe void CompleteLogout ()
		{
			// Same void, no-argument pattern as CompleteAuthentication, for completeLogout.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("completeLogout.()V", this, null);
		}

		#pragma warning disable 0169
		static Delegate cb_doAuthentication_Ljava_lang_String_;
		#pragma warning restore 0169

		static Delegate GetDoAuthentication_Ljava_lang_String_Handler ()
		{
			if (cb_doAuthentication_Ljava_lang_String_ == null)
				cb_doAuthentication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoAuthentication_Ljava_lang_String_);
			return cb_doAuthentication_Ljava_lang_String_;
		}

		static void n_DoAuthentication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authnUrl)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves
			// deleting the caller's reference to Java.
			string authnUrl = JNIEnv.GetString (native_authnUrl, JniHandleOwnership.DoNotTransfer);
			__this.DoAuthentication (authnUrl);
		}

		[Register ("doAuthentication", "(Ljava/lang/String;)V", "GetDoAuthentication_Ljava_lang_String_Handler")]
		public virtual unsafe void DoAuthentication (string authnUrl)
		{
			// NewString creates a local Java string reference. The finally block deletes it
			// whether or not the Java call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_authnUrl = JNIEnv.NewString (authnUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authnUrl);
				// The single argument is placed in a one-slot stack buffer that lives only for
				// this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doAuthentication.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authnUrl);
			}
		}

		#pragma warning disable 0169
		static Delegate cb_doLogout_Ljava_lang_String_;
		#pragma warning restore 0169

		static Delegate GetDoLogout_Ljava_lang_String_Handler ()
		{
			if (cb_doLogout_Ljava_lang_String_ == null)
				cb_doLogout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoLogout_Ljava_lang_String_);
			return cb_doLogout_Ljava_lang_String_;
		}

		static void n_DoLogout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logoutUrl)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as in n_DoAuthentication: the logout URL is copied into a managed
			// string before the managed DoLogout runs.
			string logoutUrl = JNIEnv.GetString (native_logoutUrl, JniHandleOwnership.DoNotTransfer);
			__this.DoLogout (logoutUrl);
		}

		[Register ("doLogout", "(Ljava/lang/String;)V", "GetDoLogout_Ljava_lang_String_Handler")]
		public virtual unsafe void DoLogout (string logoutUrl)
		{
			// Same local-string handling as DoAuthentication: the reference is created here and
			// released in finally.
			IntPtr native_logoutUrl = JNIEnv.NewString (logoutUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_logoutUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doLogout.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logoutUrl);
			}
		}

		#pragma warning disable 0169
		static Delegate cb_doPassiveAuthentication;
		#pragma warning restore 0169

		static Delegate GetDoPassiveAuthenticationHandler ()
		{
			if (cb_doPassiveAuthentication == null)
				cb_doPassiveAuthentication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoPassiveAuthentication);
			return cb_doPassiveAuthentication;
		}

		/// <summary>
		/// Entry point for Java's doPassiveAuthentication; it takes no arguments besides the
		/// receiver.
		/// </summary>
		static void n_DoPassiveAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoPassiveAuthentication ();
		}

		[Register ("doPassiveAuthentication", "()V", "GetDoPassiveAuthenticationHandler")]
		public virtual unsafe void DoPassiveAuthentication ()
		{
			// Takes no URL, unlike DoAuthentication, so no local string reference is created or
			// freed here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPassiveAuthentication.()V", this, null);
		}

		/// <summary>
		/// Managed view of a Java enum that is nested in BrowserAuthNService; the '$' in the
		/// registered name marks it as an inner class.
		/// </summary>
		[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState", DoNotGenerateAcw=true)]
		public sealed class PassiveAuthnState : Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.android']/class[@name='BrowserAuthNService.PassiveAuthnState']/field[@name='PASSIVE_IN_PROGRESS']"
			[Register ("PASSIVE_IN_PROGRESS")]
			public static global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState PassiveInProgress
			{
				get {
					// The field key is the Java constant name followed by its type descriptor;
					// both must match the Java declaration.
					const string __id = "PASSIVE_IN_PROGRESS.Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;";
					// The static field is read afresh on each access; nothing is cached on the
					// managed side.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The field value arrives as a local reference; TransferLocalRef lets the
					// wrapper lookup take and release it.
					return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.android']/class[@name='BrowserAuthNService.PassiveAuthnState']/field[@name='PASSIVE_STOPPED']"
			[Register ("PASSIVE_STOPPED")]
			public static global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState PassiveStopped
			{
				get {
					const string __id = "PASSIVE_STOPPED.Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;";
					// Same lookup as PassiveInProgress, for the PASSIVE_STOPPED constant.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This nested type has its own peer members, separate from the outer class, keyed by
			/// the nested Java name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState", typeof (PassiveAuthnState));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code gets instances only from the two static properties,
			/// ValueOf or Values.
			/// </summary>
			internal PassiveAuthnState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;", "")]
			public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState ValueOf (string name)
			{
				// The name becomes a Java string. Java's enum valueOf rejects any name that does
				// not match a declared constant exactly.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;", __args);
					// The returned constant's local reference is transferred to the wrapper
					// lookup, which may hand back an existing managed wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The argument string is released in finally, including when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;", "")]
			public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState[] Values ()
			{
				// Java's values() returns a new array each call. GetArray converts it into a
				// managed array of wrappers and takes over the array's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;", null);
				return (global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState));
			}
		}
	}
}
