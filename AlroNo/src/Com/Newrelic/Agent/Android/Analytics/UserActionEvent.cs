/*
 * Binds a Java event class for user actions, built from a name and a set of attributes. Its
 * constructor turns both into JNI local references and allocates the Java object. It binds the
 * handle before running the Java constructor, and releases both references however construction
 * ends.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='UserActionEvent']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/UserActionEvent", DoNotGenerateAcw=true)]
	public class UserActionEvent : global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEvent {
		/// <summary>
		/// Caches the Java class and the constructor lookup for all instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/UserActionEvent", typeof (UserActionEvent));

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
		/// Wraps an existing Java instance rather than creating one.
		/// </summary>
		protected UserActionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='UserActionEvent']/constructor[@name='UserActionEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set<com.newrelic.agent.android.analytics.AnalyticAttribute>']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Set;)V", "")]
		public unsafe UserActionEvent (string? name, global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>? attributeSet)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null name or a null collection is passed on to the Java constructor as null.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_attributeSet = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (attributeSet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_attributeSet);
				// The signature selects the Java constructor taking a String and then a Set, which
				// matches the order of the argument slots.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Set;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Set;)V", this, __args);
			} finally {
				// Both references are released even when construction throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_attributeSet);
			}
		}
	}
}
