/*
 * Binds an abstract Java callback with three notifications (success, connection failure, and
 * cancellation with a boolean) so that C# code can implement it and Java code can call it. When
 * Java calls one of these methods on an object made from a managed subclass, the connector named
 * in each Register attribute supplies a cached delegate. That delegate's static n_ method finds
 * the managed peer and calls the override. Java instances with no managed subclass are wrapped in
 * AuthNCallbackInvoker, whose overrides forward each call back into Java through JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']"
	[global::Android.Runtime.Register("com/adobe/nortezo/accessenabler/api/utils/AuthNCallback", DoNotGenerateAcw = true)]
	public abstract class AuthNCallback : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for the abstract type. The invoker keeps a separate table so that its
		/// ManagedPeerType is the invoker, not this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/AuthNCallback", typeof (AuthNCallback));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java callback object when it is handed to C#. The
		/// transfer argument states who owns the reference.
		/// </summary>
		protected AuthNCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/constructor[@name='AuthNCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AuthNCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already bound this instance to
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type so that each C# subclass is created as its own Java class,
				// whose methods route into the n_ handlers below.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/method[@name='onCancelled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCancelled", "(Z)V", "GetOnCancelled_ZHandler")]
		public abstract void OnCancelled (bool p0);

		/// <summary>
		/// Filled by the connector on first use and reused for every later onCancelled call from
		/// Java.
		/// </summary>
		static Delegate cb_onCancelled_Z;
#pragma warning disable 0169
		static Delegate GetOnCancelled_ZHandler ()
		{
			// CreateDelegate wraps n_OnCancelled_Z so that exceptions thrown by the override are
			// handled by the runtime before control returns to Java. The cast selects the shape of
			// two pointers plus a boolean returning void, which must match the (Z)V signature.
			if (cb_onCancelled_Z == null)
				cb_onCancelled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnCancelled_Z);
			return cb_onCancelled_Z;
		}

		static void n_OnCancelled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Maps the Java this back to its managed object. DoNotTransfer is used because that
			// reference belongs to the JNI call and must not be released here.
			AuthNCallback __this = global::Java.Lang.Object.GetObject<AuthNCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so the C# subclass's override runs.
			__this.OnCancelled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/method[@name='onConnectionFailed' and count(parameter)=0]"
		[Register ("onConnectionFailed", "()V", "GetOnConnectionFailedHandler")]
		public abstract void OnConnectionFailed ();

		static Delegate cb_onConnectionFailed;
#pragma warning disable 0169
		static Delegate GetOnConnectionFailedHandler ()
		{
			// Same lazy caching as onCancelled. The delegate shape has only the two pointers
			// because the Java method takes no arguments.
			if (cb_onConnectionFailed == null)
				cb_onConnectionFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionFailed);
			return cb_onConnectionFailed;
		}

		static void n_OnConnectionFailed (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object on which onConnectionFailed was called.
			AuthNCallback __this = global::Java.Lang.Object.GetObject<AuthNCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionFailed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		public abstract void OnSuccess ();

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			// Created once, then returned for every later registration request.
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object on which onSuccess was called, then runs
			// its override.
			AuthNCallback __this = global::Java.Lang.Object.GetObject<AuthNCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// Registered under the same Java class name as AuthNCallback, so it stands in for Java
	/// instances of that class that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/AuthNCallback", DoNotGenerateAcw=true)]
	internal class AuthNCallbackInvoker : AuthNCallback {

		/// <summary>
		/// Used by the runtime to wrap such a Java object, since the abstract class itself cannot
		/// be created.
		/// </summary>
		public AuthNCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/AuthNCallback", typeof (AuthNCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/method[@name='onCancelled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCancelled", "(Z)V", "GetOnCancelled_ZHandler")]
		public override unsafe void OnCancelled (bool p0)
		{
			// One JNI argument slot on the stack for the boolean. stackalloc needs the unsafe
			// modifier, and the memory is released when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java method virtually by name and signature, so the Java object's own
			// implementation runs rather than any managed override.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCancelled.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/method[@name='onConnectionFailed' and count(parameter)=0]"
		[Register ("onConnectionFailed", "()V", "GetOnConnectionFailedHandler")]
		public override unsafe void OnConnectionFailed ()
		{
			const string __id = "onConnectionFailed.()V";
			try {
				// No arguments are needed, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AuthNCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		public override unsafe void OnSuccess ()
		{
			const string __id = "onSuccess.()V";
			try {
				// Forwards onSuccess to the Java object in the same way.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
