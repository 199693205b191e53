/*
 * Exposes a Java enum to .NET as a sealed wrapper whose eight static properties each read the
 * matching Java enum constant through JNI. All field reads and static calls go through the shared
 * _members table, which is bound to the Java class descriptor. Strings passed to FromString and
 * ValueOf become temporary Java strings that are released after the call. Each returned Java
 * reference is handed to the runtime, which wraps it in a managed peer and takes ownership of the
 * local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics {
	/// <java-name>
	/// com/newrelic/agent/android/analytics/AnalyticsEventCategory
	/// </java-name>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/AnalyticsEventCategory", DoNotGenerateAcw=true)]
	public sealed class AnalyticsEventCategory : global::Java.Lang.Enum {

		/// <java-name>
		/// NetworkRequest
		/// </java-name>
		[global::Android.Runtime.Register ("NetworkRequest")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory NetworkRequest {
			// Each read does a fresh JNI static-field lookup keyed by the field name and the
			// enum's type descriptor.
			get {
				// TransferLocalRef lets GetObject take over and release the local reference from
				// GetObjectValue, so no JNI local reference is left behind after the getter
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("NetworkRequest.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Crash
		/// </java-name>
		[global::Android.Runtime.Register ("Crash")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory Crash {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("Crash.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Session
		/// </java-name>
		[global::Android.Runtime.Register ("Session")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory Session {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("Session.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Interaction
		/// </java-name>
		[global::Android.Runtime.Register ("Interaction")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory Interaction {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("Interaction.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Breadcrumb
		/// </java-name>
		[global::Android.Runtime.Register ("Breadcrumb")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory Breadcrumb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("Breadcrumb.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UserAction
		/// </java-name>
		[global::Android.Runtime.Register ("UserAction")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory UserAction {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("UserAction.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Custom
		/// </java-name>
		[global::Android.Runtime.Register ("Custom")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory Custom {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("Custom.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RequestError
		/// </java-name>
		[global::Android.Runtime.Register ("RequestError")]
		public static global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory RequestError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (_members.StaticFields.GetObjectValue ("RequestError.Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base class's class_ref, so code in this binding resolves the
		/// enum's own Java class and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table ties every instance member lookup on this wrapper to the
		/// enum's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties come from _members, so the base class sees this binding's own
		/// Java class and managed type as its boundary.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so the runtime and this binding create instances only by wrapping an existing
		/// Java handle; transfer states whether the wrapper takes over that handle.
		/// </summary>
		internal AnalyticsEventCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly: a single peer-member table, built once per type, serves every
		/// property and method in this class, and each of them depends on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/newrelic/agent/android/analytics/AnalyticsEventCategory", typeof (AnalyticsEventCategory));
		/// <java-name>
		/// fromString
		/// </java-name>
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;", "")]
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory FromString (string categoryString)
		{
			// The managed string is copied into a JNI local reference that this method owns and
			// must free.
			IntPtr native_categoryString = global::Android.Runtime.JNIEnv.NewString (categoryString);
			try {
				// One stack-allocated slot holds the single String argument that the JNI signature
				// declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categoryString);
				// The lookup key pairs the Java method name with its full JNI signature, so it
				// must match the Java declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;", __args);
				// The returned local reference becomes a managed peer, and GetObject owns its
				// release.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the temporary Java string is never
				// leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryString);
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;", "")]
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory ValueOf (string name)
		{
			// Same argument marshalling as FromString, but it calls the standard Java enum
			// valueOf, which expects the exact constant name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally for the same reason as in FromString: the Java string must not
				// outlive the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;", "")]
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory[] Values ()
		{
			// Values takes no parameters, so it needs no argument buffer and can use a constant
			// lookup key.
			const string __id = "values.()[Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;";
			// Null is passed as the argument pointer because the signature declares no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array, wrapping each element, and
			// takes over the array's local reference.
			return (global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory));
		}

	}
}
