/*
 * Exposes a Java enum to C# through JNI: each static property reads one enum constant from the
 * Java class and wraps it as a FeatureFlag, and the static methods forward enable, disable, query,
 * valueOf and values calls to that class. All Java access goes through the shared _members table,
 * which binds this managed type to the Java class by its JNI name, and it is initialized before it
 * is first read. Arguments cross as raw JNI handles, and returned local references are handed to
 * the managed wrapper with TransferLocalRef. This type holds no flag state of its own, so whether
 * a feature is on is always answered by the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/FeatureFlag", DoNotGenerateAcw=true)]
	public sealed class FeatureFlag : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='AnalyticsEvents']"
		[Register ("AnalyticsEvents")]
		public static FeatureFlag AnalyticsEvents {
			get {
				// The lookup key joins the Java field name and its JNI type descriptor after a
				// dot. GetObjectValue returns a local reference whose Handle is wrapped by
				// GetObject, and TransferLocalRef gives that reference to the wrapper. Nothing is
				// cached, so every read performs a fresh JNI static-field lookup.
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("AnalyticsEvents.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='CrashReporting']"
		[Register ("CrashReporting")]
		public static FeatureFlag CrashReporting {
			get {
				// Same lookup as AnalyticsEvents. The name before the dot must match the Java
				// field exactly, or the field lookup fails.
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("CrashReporting.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='DefaultInteractions']"
		[Register ("DefaultInteractions")]
		public static FeatureFlag DefaultInteractions {
			get {
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("DefaultInteractions.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='DistributedTracing']"
		[Register ("DistributedTracing")]
		public static FeatureFlag DistributedTracing {
			get {
				// The descriptor after the dot must name the enum class itself, because every
				// constant is a static field of its own enum type.
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("DistributedTracing.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='GestureInstrumentation']"
		[Register ("GestureInstrumentation")]
		public static FeatureFlag GestureInstrumentation {
			get {
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("GestureInstrumentation.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='HandledExceptions']"
		[Register ("HandledExceptions")]
		public static FeatureFlag HandledExceptions {
			get {
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("HandledExceptions.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='HttpResponseBodyCapture']"
		[Register ("HttpResponseBodyCapture")]
		public static FeatureFlag HttpResponseBodyCapture {
			get {
				// Follows the same pattern as the other constants. A new constant needs a property
				// like this with a matching Register name and key.
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("HttpResponseBodyCapture.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='InteractionTracing']"
		[Register ("InteractionTracing")]
		public static FeatureFlag InteractionTracing {
			get {
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("InteractionTracing.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='NetworkErrorRequests']"
		[Register ("NetworkErrorRequests")]
		public static FeatureFlag NetworkErrorRequests {
			get {
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("NetworkErrorRequests.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/field[@name='NetworkRequests']"
		[Register ("NetworkRequests")]
		public static FeatureFlag NetworkRequests {
			get {
				// NetworkRequests is a separate Java constant from NetworkErrorRequests, so
				// enabling one does not imply the other.
				return Java.Lang.Object.GetObject<FeatureFlag> (_members.StaticFields.GetObjectValue ("NetworkRequests.Lcom/newrelic/agent/android/FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class object for this enum. Declared new so that it hides the base
		/// Enum's class_ref and code using this type resolves to this class rather than
		/// java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this table to reach Java members. Returning _members ties
		/// instance calls to this class's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses this, together with ThresholdType, when dispatching to Java methods.
		/// Both point at this enum's own Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over that
		/// reference. The constructor is internal, so other code obtains values only through the
		/// properties, ValueOf or Values.
		/// </summary>
		internal FeatureFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name here must match the Register attribute on the class, since every field
		/// and method lookup in this file resolves against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/FeatureFlag", typeof (FeatureFlag));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/method[@name='disableFeature' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.FeatureFlag']]"
		[Register ("disableFeature", "(Lcom/newrelic/agent/android/FeatureFlag;)V", "")]
		public static unsafe void DisableFeature (global::AlroNo.Android.FeatureFlag featureFlag)
		{
			// The id is the Java method name plus its JNI signature. One FeatureFlag argument and
			// a void return (V) are what select this exact overload.
			const string __id = "disableFeature.(Lcom/newrelic/agent/android/FeatureFlag;)V";
			// The argument buffer lives on the stack and is valid only for the call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null flag is sent as a zero handle, which Java receives as null. How that is
			// handled is up to the Java method.
			__args [0] = new JniArgumentValue ((featureFlag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlag).Handle);
			// Runs as a static call on the Java class, so no instance handle is involved.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/method[@name='enableFeature' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.FeatureFlag']]"
		[Register ("enableFeature", "(Lcom/newrelic/agent/android/FeatureFlag;)V", "")]
		public static unsafe void EnableFeature (global::AlroNo.Android.FeatureFlag featureFlag)
		{
			// Mirrors DisableFeature and differs only in the Java method name.
			const string __id = "enableFeature.(Lcom/newrelic/agent/android/FeatureFlag;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((featureFlag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlag).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/method[@name='featureEnabled' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.FeatureFlag']]"
		[Register ("featureEnabled", "(Lcom/newrelic/agent/android/FeatureFlag;)Z", "")]
		public static unsafe bool FeatureEnabled (global::AlroNo.Android.FeatureFlag featureFlag)
		{
			const string __id = "featureEnabled.(Lcom/newrelic/agent/android/FeatureFlag;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((featureFlag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlag).Handle);
			// The Z return in the signature is a JNI boolean, which arrives here as a C# bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/newrelic/agent/android/FeatureFlag;", "")]
		public static unsafe global::AlroNo.Android.FeatureFlag ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/newrelic/agent/android/FeatureFlag;";
			// NewString creates a Java string as a local reference that this method owns. A null
			// name becomes a zero handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference passes to the wrapper, which makes it the wrapper's
				// to release.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.FeatureFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the string's local reference is
				// deleted on every path and never leaks.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='FeatureFlag']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/newrelic/agent/android/FeatureFlag;", "")]
		public static unsafe global::AlroNo.Android.FeatureFlag[] Values ()
		{
			const string __id = "values.()[Lcom/newrelic/agent/android/FeatureFlag;";
			// No argument buffer is needed because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed FeatureFlag array. With
			// TransferLocalRef, the array's local reference is released.
			return (FeatureFlag[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AlroNo.Android.FeatureFlag));
		}

	}
}
