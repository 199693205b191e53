/*
 * Binds a Java subclass of HttpsURLConnection that wraps another HttpsURLConnection passed to its
 * constructor. Each overridable member has two sides: the public override calls the Java method
 * through _members with a virtual invoke, and a static n_ callback, reached through a cached
 * delegate named in the Register attribute, lets Java call into a managed override. On a callback
 * the n_ method looks up the managed peer, calls its member, and turns strings or certificate
 * arrays back into Java references. The class is not sealed, so managed subclasses can override
 * these members and still reach the Java code through base calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
	#region HttpsURLConnectionExtension.cs bindings

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/instrumentation/HttpsURLConnectionExtension", DoNotGenerateAcw=true)]
	public class HttpsURLConnectionExtension : global::Javax.Net.Ssl.HttpsURLConnection {

		/// <summary>
		/// JNI class handle from _members; 'new' hides the base HttpsURLConnection's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups on this peer resolve against this Java class, not the base
		/// HttpsURLConnection.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for, which the virtual invokes below rely on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; protected for subclasses and runtime use.
		/// </summary>
		protected HttpsURLConnectionExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/constructor[@name='HttpsURLConnectionExtension' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.HttpsURLConnection']]"
		[Register (".ctor", "(Ljavax/net/ssl/HttpsURLConnection;)V", "")]
		public unsafe HttpsURLConnectionExtension (global::Javax.Net.Ssl.HttpsURLConnection impl)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature: one javax.net.ssl.HttpsURLConnection argument.
			const string __id = "(Ljavax/net/ssl/HttpsURLConnection;)V";

			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null impl is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
			// Create, bind, then finish, as in the other bindings, so the handle is set before
			// construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate Java calls for getCipherSuite; it stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_getCipherSuite;
	#pragma warning disable 0169
		static Delegate GetGetCipherSuiteHandler ()
		{
			// Built once and then reused; JNINativeWrapper wraps n_GetCipherSuite so managed
			// exceptions are handled before control returns to Java.
			if (cb_getCipherSuite == null)
				cb_getCipherSuite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCipherSuite);
			return cb_getCipherSuite;
		}

		/// <summary>
		/// Entry point Java uses to call getCipherSuite on a managed subclass; native__this is the
		/// Java object.
		/// </summary>
		static IntPtr n_GetCipherSuite (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI caller, so the lookup must not take
			// it over or delete it.
			global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property, which may be a subclass override, and returns a new Java
			// string.
			return JNIEnv.NewString (__this.CipherSuite);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/method[@name='getCipherSuite' and count(parameter)=0]"
		public override unsafe string CipherSuite {
			// The third argument names the handler getter that supplies the callback when a
			// managed subclass overrides this property.
			[Register ("getCipherSuite", "()Ljava/lang/String;", "GetGetCipherSuiteHandler")]
			get {
				const string __id = "getCipherSuite.()Ljava/lang/String;";
				
					// A virtual invoke lets a subclass's base call reach the Java implementation
					// instead of looping back through n_GetCipherSuite.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed string and takes over the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for connect, created lazily by GetConnectHandler.
		/// </summary>
		static Delegate cb_connect;
	#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Java-to-managed entry for connect; it returns nothing, so no conversion follows the
		/// call.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Connect, which may be a subclass override.
			__this.Connect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler")]
		public override unsafe void Connect ()
		{
			const string __id = "connect.()V";
			// No arguments and no result, so null is passed and nothing is converted.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for disconnect, filled on first use.
		/// </summary>
		static Delegate cb_disconnect;
	#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java-to-managed entry for disconnect, following the same peer lookup as n_Connect.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			// Calls Java disconnect on this peer; virtual dispatch keeps base calls from
			// subclasses out of the n_ callback.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getLocalCertificates.
		/// </summary>
		static Delegate cb_getLocalCertificates;
	#pragma warning disable 0169
		static Delegate GetGetLocalCertificatesHandler ()
		{
			if (cb_getLocalCertificates == null)
				cb_getLocalCertificates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalCertificates);
			return cb_getLocalCertificates;
		}

		static IntPtr n_GetLocalCertificates (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java Certificate[] from the managed result for return to Java.
			return JNIEnv.NewArray (__this.GetLocalCertificates ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/method[@name='getLocalCertificates' and count(parameter)=0]"
		[Register ("getLocalCertificates", "()[Ljava/security/cert/Certificate;", "GetGetLocalCertificatesHandler")]
		public override unsafe global::Java.Security.Cert.Certificate[] GetLocalCertificates ()
		{
			// Signature returns an array of java.security.cert.Certificate.
			const string __id = "getLocalCertificates.()[Ljava/security/cert/Certificate;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed array of Certificate and takes
				// over the local reference; the cast is needed because GetArray returns a general
				// Array.
				return (global::Java.Security.Cert.Certificate[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.Certificate));
		}

	#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getServerCertificates.
		/// </summary>
		static Delegate cb_getServerCertificates;
	#pragma warning disable 0169
		static Delegate GetGetServerCertificatesHandler ()
		{
			if (cb_getServerCertificates == null)
				cb_getServerCertificates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerCertificates);
			return cb_getServerCertificates;
		}

		static IntPtr n_GetServerCertificates (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed certificate array back into a Java array for the caller.
			return JNIEnv.NewArray (__this.GetServerCertificates ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/method[@name='getServerCertificates' and count(parameter)=0]"
		[Register ("getServerCertificates", "()[Ljava/security/cert/Certificate;", "GetGetServerCertificatesHandler")]
		public override unsafe global::Java.Security.Cert.Certificate[] GetServerCertificates ()
		{
			const string __id = "getServerCertificates.()[Ljava/security/cert/Certificate;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same array conversion as GetLocalCertificates, for the server side.
				return (global::Java.Security.Cert.Certificate[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.Certificate));
		}

	#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for usingProxy, whose Func returns bool.
		/// </summary>
		static Delegate cb_usingProxy;
	#pragma warning disable 0169
		static Delegate GetUsingProxyHandler ()
		{
			if (cb_usingProxy == null)
				cb_usingProxy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UsingProxy);
			return cb_usingProxy;
		}

		/// <summary>
		/// A bool needs no reference conversion, so the managed result is returned directly.
		/// </summary>
		static bool n_UsingProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.HttpsURLConnectionExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed UsingProxy, which may be a subclass override.
			return __this.UsingProxy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='HttpsURLConnectionExtension']/method[@name='usingProxy' and count(parameter)=0]"
		[Register ("usingProxy", "()Z", "GetUsingProxyHandler")]
		public override unsafe bool UsingProxy ()
		{
			const string __id = "usingProxy.()Z";
			
				// Z marks a Java boolean, returned as a bool with no wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
		}

	#pragma warning restore 0169

		/// <summary>
		/// Binds the Java class name to this managed type; every override and callback above
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/HttpsURLConnectionExtension", typeof (HttpsURLConnectionExtension));
	}

	#endregion
}
