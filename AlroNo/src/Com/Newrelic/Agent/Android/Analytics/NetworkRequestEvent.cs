/*
 * Binds a Java event class for network requests, created either from a set of attributes or by a
 * static factory that builds it from an HTTP transaction. The constructor allocates the Java
 * object and binds its handle to this instance before running the Java constructor. It releases
 * the set's local reference afterwards. The factory passes the transaction to Java and wraps the
 * result.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestEvent']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/NetworkRequestEvent", DoNotGenerateAcw=true)]
	public class NetworkRequestEvent : global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEvent {
		/// <summary>
		/// Caches the Java class and its constructor and factory lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/NetworkRequestEvent", typeof (NetworkRequestEvent));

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

		protected NetworkRequestEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestEvent']/constructor[@name='NetworkRequestEvent' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.newrelic.agent.android.analytics.AnalyticAttribute&gt;']]"
		[Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe NetworkRequestEvent (global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>? attributeSet)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No second Java object is created when one is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Null becomes a null Set reference on the Java side.
			IntPtr native_attributeSet = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (attributeSet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_attributeSet);
				// The runtime type is passed so that a managed subclass is allocated as its own
				// Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;)V", this, __args);
			} finally {
				// Released whether or not the constructor call throws.
				JNIEnv.DeleteLocalRef (native_attributeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestEvent']/method[@name='createNetworkEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("createNetworkEvent", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)Lcom/newrelic/agent/android/analytics/NetworkRequestEvent;", "")]
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.NetworkRequestEvent? CreateNetworkEvent (global::AlroNo.Android.Harvests.HttpTransaction? txn)
		{
			const string __id = "createNetworkEvent.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)Lcom/newrelic/agent/android/analytics/NetworkRequestEvent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the transaction's handle, or zero for null, which Java sees as null.
			__args [0] = new JniArgumentValue ((txn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txn).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned Java object, reusing any managed wrapper already bound to it and
			// taking over the local reference; null comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.NetworkRequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
