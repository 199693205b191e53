/*
 * Binds a Java event class for failed network requests. Managed code gets one either by
 * constructing it from a set of attributes or through two static factories that build it from an
 * HTTP transaction. One factory is for HTTP errors and the other for network failures.
 * Construction follows the JNI steps of allocating, binding and then running the Java constructor,
 * and afterwards it releases the attribute set's local reference. Each factory passes the
 * transaction's handle to a static Java method and wraps the object it returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestErrorEvent']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/NetworkRequestErrorEvent", DoNotGenerateAcw=true)]
	public class NetworkRequestErrorEvent : global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEvent {
		/// <summary>
		/// Caches the Java class plus the constructor and static method lookups used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/NetworkRequestErrorEvent", typeof (NetworkRequestErrorEvent));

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
		/// Wraps a Java instance that already exists, such as one a factory returned.
		/// </summary>
		protected NetworkRequestErrorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestErrorEvent']/constructor[@name='NetworkRequestErrorEvent' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.newrelic.agent.android.analytics.AnalyticAttribute&gt;']]"
		[Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe NetworkRequestErrorEvent (global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>? attributeSet)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object already exists and is bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// A null collection reaches the Java constructor as a null Set.
			IntPtr native_attributeSet = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (attributeSet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_attributeSet);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;)V", this.GetType (), __args);
				// Bound before the Java constructor runs, so any calls into managed code during
				// construction find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;)V", this, __args);
			} finally {
				// Released even if construction throws.
				JNIEnv.DeleteLocalRef (native_attributeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestErrorEvent']/method[@name='createHttpErrorEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("createHttpErrorEvent", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)Lcom/newrelic/agent/android/analytics/NetworkRequestErrorEvent;", "")]
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.NetworkRequestErrorEvent? CreateHttpErrorEvent (global::AlroNo.Android.Harvests.HttpTransaction? httpTransaction)
		{
			const string __id = "createHttpErrorEvent.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)Lcom/newrelic/agent/android/analytics/NetworkRequestErrorEvent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((httpTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpTransaction).Handle);
			// Calls the static Java factory and receives a local reference to the event it
			// returns.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Returns the managed wrapper already bound to that Java object, or creates one, and
			// takes over the local reference; a null result from Java gives null here.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.NetworkRequestErrorEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='NetworkRequestErrorEvent']/method[@name='createNetworkFailureEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("createNetworkFailureEvent", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)Lcom/newrelic/agent/android/analytics/NetworkRequestErrorEvent;", "")]
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.NetworkRequestErrorEvent? CreateNetworkFailureEvent (global::AlroNo.Android.Harvests.HttpTransaction? httpTransaction)
		{
			const string __id = "createNetworkFailureEvent.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)Lcom/newrelic/agent/android/analytics/NetworkRequestErrorEvent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((httpTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpTransaction).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Same conversion as the HTTP error factory; only the Java method that is called
			// differs.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.NetworkRequestErrorEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
