/*
 * Gives managed code static entry points into a Java helper that records network events from an
 * HTTP transaction. There is one entry point for HTTP errors, one for network failures and one for
 * requests. Each method passes the transaction's Java handle, or null, to a static void Java
 * method found by name and JNI signature, and returns nothing. The default constructor is
 * protected, so only subclasses create instances; the static methods need none.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkEventController']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/NetworkEventController", DoNotGenerateAcw=true)]
	public class NetworkEventController : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the static method lookups, keyed by the __id strings used
		/// below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/NetworkEventController", typeof (NetworkEventController));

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
		/// Used when the runtime wraps an existing Java instance instead of creating a new one.
		/// </summary>
		protected NetworkEventController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkEventController']/constructor[@name='NetworkEventController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe NetworkEventController ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already exists and is bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, so null stands in for the argument array; otherwise this is
			// the same allocate, bind, construct sequence as the other bound constructors.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkEventController']/method[@name='createHttpErrorEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("createHttpErrorEvent", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V", "")]
		public static unsafe void CreateHttpErrorEvent (global::AlroNo.Android.Harvests.HttpTransaction? httpTransaction)
		{
			// The key is the Java method name and its JNI signature joined by a dot; it must match
			// the Java method exactly or the JNI lookup fails when the method is called.
			const string __id = "createHttpErrorEvent.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null transaction becomes a zero handle, which Java receives as null; what happens
			// then is decided by the Java method.
			__args [0] = new JniArgumentValue ((httpTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpTransaction).Handle);
			// Calls the static Java method; no value comes back to managed code.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkEventController']/method[@name='createNetworkFailureEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("createNetworkFailureEvent", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V", "")]
		public static unsafe void CreateNetworkFailureEvent (global::AlroNo.Android.Harvests.HttpTransaction? httpTransaction)
		{
			const string __id = "createNetworkFailureEvent.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((httpTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpTransaction).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkEventController']/method[@name='createNetworkRequestEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("createNetworkRequestEvent", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V", "")]
		public static unsafe void CreateNetworkRequestEvent (global::AlroNo.Android.Harvests.HttpTransaction? txn)
		{
			const string __id = "createNetworkRequestEvent.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((txn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txn).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
