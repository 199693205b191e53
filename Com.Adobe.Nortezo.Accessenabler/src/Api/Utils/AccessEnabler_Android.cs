/*
 * Wraps a Java object that implements the AuthBrowser interface, so managed code can read its
 * cookies, cancel it, or ask it to load a pair of URIs with a callback, all through JNI. In the
 * other direction, each Register attribute names a handler method that builds a delegate to an n_
 * callback, which is how Java reaches a managed implementation. Every outgoing call looks up its
 * method ID on first use, against class_ref. class_ref is a global reference to the wrapped
 * object's runtime class, taken in the constructor and released in Dispose. The second namespace
 * binds the CustomTabGetAuthN activity, whose OnCreate and OnResume forward to the Java
 * implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Android.Net;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/interface[@name='AuthBrowser']"
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/AuthBrowser", DoNotGenerateAcw=true)]
	internal class IAuthBrowserInvoker : Java.Lang.Object, IAuthBrowser {
		
#pragma warning disable 1591

		/// <summary>
		/// Method IDs start at zero, meaning "not looked up yet". Each one is filled on first use
		/// from class_ref, the object's concrete class, rather than from the interface class.
		/// </summary>
		IntPtr id_getCookies;
		IntPtr id_cancel;
		IntPtr id_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/interface[@name='AuthBrowser']/method[@name='getCookies' and count(parameter)=0]"
		[Register ("getCookies", "()Ljava/util/Map;", "GetGetCookiesHandler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker, AccessEnabler.Android")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string> Cookies {
			get {
				// The lookup runs only while the ID is still zero, so the JNI search by name and
				// signature happens once per invoker instance.
				if (id_getCookies == IntPtr.Zero)
					id_getCookies = JNIEnv.GetMethodID (class_ref, "getCookies", "()Ljava/util/Map;");
				try {
					// TransferLocalRef hands the local reference to the returned Map over to the
					// dictionary wrapper, so this getter does not delete it itself.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCookies), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate is cached so that GetGetCookiesHandler, the handler named in the Register
		/// attribute, builds the JNI-callable wrapper around n_GetCookies only once.
		/// </summary>
		static Delegate cb_getCookies;
		#pragma warning restore 0169

		static Delegate GetGetCookiesHandler ()
		{
			if (cb_getCookies == null)
				cb_getCookies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCookies);
			return cb_getCookies;
		}

		/// <summary>
		/// Java calls this when it invokes getCookies on an object backed by a managed
		/// implementation. DoNotTransfer leaves the caller's reference alone. The managed
		/// dictionary is converted into a new local handle for Java to receive.
		/// </summary>
		static IntPtr n_GetCookies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Cookies);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/interface[@name='AuthBrowser']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker, AccessEnabler.Android")]
		public unsafe void Cancel ()
		{
			// Same lazy lookup as for getCookies; "()V" is the JNI signature for no arguments and
			// a void return.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_cancel;
		#pragma warning restore 0169

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/interface[@name='AuthBrowser']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='boolean'] and parameter[4][@type='com.adobe.nortezo.accessenabler.api.utils.AuthNCallback']]"
		[Register ("load", "(Landroid/net/Uri;Landroid/net/Uri;ZLcom/adobe/nortezo/accessenabler/api/utils/AuthNCallback;)V", "GetLoad_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_Handler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowserInvoker, AccessEnabler.Android")]
		public unsafe void Load (global::Android.Net.Uri p0, global::Android.Net.Uri p1, bool p2, global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.AuthNCallback p3)
		{
			// The signature string lists the parameters as Uri, Uri, boolean, AuthNCallback, and
			// must stay in step with the Register attribute above.
			if (id_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_ == IntPtr.Zero)
				id_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_ = JNIEnv.GetMethodID (class_ref, "load", "(Landroid/net/Uri;Landroid/net/Uri;ZLcom/adobe/nortezo/accessenabler/api/utils/AuthNCallback;)V");
			try {
				// The JValue arguments must be in the same order as the JNI signature: two Uri
				// values, then the boolean, then the callback.
				JNIEnv.CallVoidMethod  (Handle, id_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_;
		#pragma warning restore 0169

		static Delegate GetLoad_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_Handler ()
		{
			if (cb_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_ == null)
				cb_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_);
			return cb_load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_;
		}

		/// <summary>
		/// Java passes the boolean directly. The three object arguments arrive as raw handles still
		/// owned by the caller, so each is wrapped with DoNotTransfer before forwarding to the
		/// managed Load.
		/// </summary>
		static void n_Load_Landroid_net_Uri_Landroid_net_Uri_ZLcom_adobe_nortezo_accessenabler_api_utils_AuthNCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.AuthNCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.AuthNCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Load (p0, p1, p2, p3);
		}

		/// <summary>
		/// Peer members are keyed by the Java interface name; java_class_ref is read from them and
		/// is what Validate tests instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/AuthBrowser", typeof (IAuthBrowserInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass reports class_ref, the concrete class found at construction, rather than
		/// the interface's class reference from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed IAuthBrowser for a raw handle; transfer tells the runtime whether it
		/// takes over that reference.
		/// </summary>
		public static new IAuthBrowser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.Utils.IAuthBrowser> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the wrapper owns the handle. An object
		/// that is not an AuthBrowser fails here with an InvalidCastException naming its actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.api.utils.AuthBrowser"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted before the base object releases its own handle. Setting
		/// it to zero makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that only lives as long as the current JNI
		/// frame. It is promoted to a global reference so the cached method IDs stay usable, and
		/// then the local one is deleted.
		/// </summary>
		public IAuthBrowserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A global reference owned by this invoker from construction until Dispose; every method
		/// ID lookup above uses it.
		/// </summary>
		IntPtr class_ref;
		#pragma warning restore 1591
	}
}

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android {

	/// <summary>
	/// Binds the Java activity class; DoNotGenerateAcw means no extra Java wrapper class is emitted
	/// for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/android/CustomTabGetAuthN", DoNotGenerateAcw=true)]
	public class CustomTabGetAuthN : global::Android.App.Activity {

		/// <summary>
		/// Hides the inherited class_ref with this activity's own Java class, taken from its peer
		/// members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Used when a Java instance already exists and only needs a managed wrapper; transfer says
		/// who owns javaReference.
		/// </summary>
		protected CustomTabGetAuthN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/android/CustomTabGetAuthN", typeof (CustomTabGetAuthN));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="package[@name='com.adobe.nortezo.accessenabler.api.utils.android']/class[@name='CustomTabGetAuthN']/constructor[@name='CustomTabGetAuthN' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomTabGetAuthN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer was already attached during construction, so
			// creating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type of this is passed rather than CustomTabGetAuthN, so a managed
				// subclass gets a matching Java instance. SetHandle then takes over the new local
				// reference before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_onCreate_Landroid_os_Bundle_;
		#pragma warning restore 0169

		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point from Java's onCreate. The bundle handle is zero when Java passes null, which
		/// is the usual case on a first launch with no saved state.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.CustomTabGetAuthN __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.CustomTabGetAuthN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (savedInstanceState);
		}

		// Metadata.xml XPath method reference: path="package[@name='com.adobe.nortezo.accessenabler.api.utils.android']/class[@name='CustomTabGetAuthN']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// The "name.signature" key selects the Java onCreate. Dispatch goes through the
				// library's virtual-call helper, so an override in a managed subclass that calls
				// base.OnCreate reaches the Java code rather than looping back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the bundle wrapper alive until the JNI call returns, because only its raw
				// handle is held in the argument buffer.
				GC.KeepAlive (savedInstanceState);
			}
		}

		#pragma warning disable 0169
		static Delegate cb_onResume;
		#pragma warning restore 0169

		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.CustomTabGetAuthN __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.CustomTabGetAuthN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		// Metadata.xml XPath method reference: path="package[@name='com.adobe.nortezo.accessenabler.api.utils.android']/class[@name='CustomTabGetAuthN']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			// Forwards to the Java onResume with no arguments; n_OnResume routes Java's call into
			// this method or a managed override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.()V", this, null);
		}

	}
}
