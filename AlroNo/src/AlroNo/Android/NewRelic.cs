/*
 * Exposes a Java class to .NET by forwarding its fields and methods across JNI through the one
 * shared _members table, which is keyed by the JNI class name in the Register attribute. A typical
 * call builds a "name.descriptor" id, turns .NET strings and dictionaries into JNI local
 * references, packs the arguments into a stack buffer in the order the descriptor lists them,
 * invokes the Java member, and then deletes the references it made in a finally block. Most
 * members are static and need no instance. The instance members form a fluent chain: the static
 * WithApplicationToken returns a wrapper, the Using… and With… calls each return a wrapper for
 * whatever Java object they get back, and Start(context) ends the chain. Results from Java are
 * wrapped or converted with TransferLocalRef, so the returned local reference is released by that
 * conversion and not by the caller.
 */
using System; 
using System.Collections.Generic; 
using Android.Runtime; 
using Java.Interop;
using JavaException = Java.Lang.Exception;

namespace AlroNo.Android
{
	/// <summary>
	/// DoNotGenerateAcw = true binds this type to an existing Java class instead of producing a
	/// Java callable wrapper for it. Together with sealed, this means .NET code cannot subclass it,
	/// so the calls below reach the Java implementation directly.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/NewRelic", DoNotGenerateAcw = true)]
	public sealed class NewRelic : global::Java.Lang.Object {
		/// <summary>
		/// This is the lookup table for the Java class's fields and methods; the accessors and
		/// methods below resolve their targets through it by id. An id is the Java member name, a
		/// dot, then its JNI descriptor, for example "logLevel.I" for an int field or
		/// "isStarted.()Z" for a no-argument method returning boolean. The class name string
		/// describes the same Java peer as the Register attribute, so a change to one has to be
		/// made to the other.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/NewRelic", typeof (NewRelic));

		/// <java-name>
		/// agentConfiguration
		/// </java-name>
		[global::Android.Runtime.Register ("agentConfiguration")]
		protected static global::AlroNo.Android.AgentConfiguration AgentConfiguration {
			// Each read fetches the current Java static field; nothing is cached on the .NET side.
			// The text after the dot in the id is the field's type descriptor.
			get {
				// GetObjectValue yields a local reference. TransferLocalRef hands it to GetObject,
				// which takes ownership and releases it, so this getter does not delete anything
				// itself.
				return global::Java.Lang.Object.GetObject<AgentConfiguration> (_members.StaticFields.GetObjectValue ("agentConfiguration.Lcom/newrelic/agent/android/AgentConfiguration;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// log
		/// </java-name>
		[global::Android.Runtime.Register ("log")]
		protected static global::AlroNo.Android.Logging.IAgentLog Log {
			// Typed as the IAgentLog interface, so GetObject produces an interface wrapper for
			// whatever Java object the static field currently holds.
			get {
				return global::Java.Lang.Object.GetObject<Logging.IAgentLog> (_members.StaticFields.GetObjectValue ("log.Lcom/newrelic/agent/android/logging/AgentLog;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// logLevel
		/// </java-name>
		[global::Android.Runtime.Register ("logLevel")]
		protected int LogLevel {
			// Reads the int field of the Java object behind this wrapper, so the instance must be
			// a live peer. The "I" descriptor maps the Java int to Int32.
			get {
				const string __id = "logLevel.I";
				// This is a direct JNI field read on each access; assigning through the setter
				// changes the Java object itself, not a managed copy.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "logLevel.I";
				// The value is a primitive, so no JNI reference is created and there is nothing to
				// release afterwards.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// loggingEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("loggingEnabled")]
		protected bool LoggingEnabled {
			// The "Z" descriptor is the Java boolean type, and it maps to .NET bool.
			get {
				const string __id = "loggingEnabled.Z";
				// Like LogLevel, this reads the Java object's own field on every access, with no
				// managed-side state.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "loggingEnabled.Z";
				// Writes straight into the Java object; a later read through the getter returns
				// what Java now holds.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/field[@name='started']"
		[Register ("started")]
		protected static bool Started {
			// This is a static field, so no instance is involved and the id is passed without a
			// target object.
			get {
				const string __id = "started.Z";
				// Returns the Java class's current static value. A write through the setter below
				// is seen by any code that reads the same Java field.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "started.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Raw JNI handle to the Java class. The 'new' keyword hides the base member with the same
		/// name. The handle belongs to the peer type held by _members, so callers must not delete
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so code in the Java.Lang.Object base resolves members against
		/// this Java class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides read from _members, so they stay consistent with the class used
		/// for every other lookup here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type that _members was created with, typeof of this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject of this type does when a builder method
		/// returns. 'transfer' tells the base whether to take over the reference or leave it with
		/// the caller. Because the constructor is internal, outside code gets instances only from
		/// those returns.
		/// </summary>
		internal NewRelic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='isStarted' and count(parameter)=0]"
		public static unsafe bool IsStarted {
			[Register ("isStarted", "()Z", "")]
			get {
				// The "()Z" descriptor means no parameters and a boolean result. With no
				// arguments, a null argument pointer is passed.
				const string __id = "isStarted.()Z";
				try {
					// A primitive result needs no conversion or release, so it is returned as Java
					// gave it.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='_noticeHttpTransaction' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[10][@type='java.lang.String']]"
		[Register ("_noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		protected static unsafe void _noticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, string? appData)
		{
			// Same descriptor as the public ten-argument overload that ends in appData, but it
			// targets a differently named Java method. In a sealed class, protected means only
			// this type can call it. The descriptor order is String, String, int, four longs,
			// String, Map, String, and the ten argument slots follow that order.
			const string __id = "_noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/lang/String;)V";
			// The reference-typed arguments are converted up front, and their local references are
			// released in the finally block below.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			// Produces a local reference to a Java Map for the dictionary, so it can travel as one
			// object argument.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			IntPtr native_appData = JNIEnv.NewString (appData);
			try {
				// stackalloc keeps the ten-slot buffer off the heap, and the buffer is gone once
				// the method returns. The buffer size must equal the descriptor's parameter count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				// Primitive arguments go into their slots by value, so they create no JNI
				// references to clean up.
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				__args [7] = new JniArgumentValue (native_responseBody);
				__args [8] = new JniArgumentValue (native_params);
				__args [9] = new JniArgumentValue (native_appData);
				// The descriptor ends in V, so a void call is made and there is no result to
				// convert.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The finally block runs even if the Java call throws. Without it, repeated calls
				// would pile up local references in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_appData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='crashNow' and count(parameter)=0]"
		[Register ("crashNow", "()V", "")]
		public static unsafe void CrashNow ()
		{
			// This overload takes no arguments, so it passes a null argument pointer and creates
			// nothing that needs releasing.
			const string __id = "crashNow.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='crashNow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("crashNow", "(Ljava/lang/String;)V", "")]
		public static unsafe void CrashNow (string? message)
		{
			// The message string is the only reference this method creates, and it is deleted in
			// the finally block after the call.
			const string __id = "crashNow.(Ljava/lang/String;)V";
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Slot 0 holds the string's local reference, matching the single String in the
				// descriptor.
				__args [0] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='currentSessionId' and count(parameter)=0]"
		[Register ("currentSessionId", "()Ljava/lang/String;", "")]
		public static unsafe string? CurrentSessionId ()
		{
			// The Java method returns a String. The id's descriptor "()Ljava/lang/String;" tells
			// JNI to expect an object result.
			const string __id = "currentSessionId.()Ljava/lang/String;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString converts the Java string to a .NET string. With TransferLocalRef it
				// also releases the returned reference, so the finally block has nothing to do.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='disableFeature' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.FeatureFlag']]"
		[Register ("disableFeature", "(Lcom/newrelic/agent/android/FeatureFlag;)V", "")]
		public static unsafe void DisableFeature (global::AlroNo.Android.FeatureFlag featureFlag)
		{
			// The flag argument is a wrapper that already owns its JNI handle, so this method
			// creates no reference and deletes none.
			const string __id = "disableFeature.(Lcom/newrelic/agent/android/FeatureFlag;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null flag becomes IntPtr.Zero, which JNI passes to Java as null. This holds
				// even though the parameter is not marked nullable.
				__args [0] = new JniArgumentValue ((featureFlag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlag).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='enableFeature' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.FeatureFlag']]"
		[Register ("enableFeature", "(Lcom/newrelic/agent/android/FeatureFlag;)V", "")]
		public static unsafe void EnableFeature (global::AlroNo.Android.FeatureFlag featureFlag)
		{
			// Mirrors DisableFeature and uses the same handle rule: the flag wrapper keeps
			// ownership of the handle that is passed here.
			const string __id = "enableFeature.(Lcom/newrelic/agent/android/FeatureFlag;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((featureFlag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlag).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='endInteraction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("endInteraction", "(Ljava/lang/String;)V", "")]
		public static unsafe void EndInteraction (string? id)
		{
			// The id string is converted to a Java string for the call, and that reference is
			// deleted afterwards.
			const string __id = "endInteraction.(Ljava/lang/String;)V";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='endMethodTrace' and count(parameter)=0]"
		[Register ("endMethodTrace", "()V", "")]
		public static unsafe void EndMethodTrace ()
		{
			// No arguments and a void result, so the call is a single invoke with a null argument
			// pointer.
			const string __id = "endMethodTrace.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='incrementAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("incrementAttribute", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IncrementAttribute (string? name)
		{
			// The descriptor "(Ljava/lang/String;)Z" means one String parameter and a boolean
			// result, which is returned unchanged from Java.
			const string __id = "incrementAttribute.(Ljava/lang/String;)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name's local reference stays valid through this call because it is deleted
				// only in the finally block, after the result has been read.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='incrementAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("incrementAttribute", "(Ljava/lang/String;D)Z", "")]
		public static unsafe bool IncrementAttribute (string? name, double value)
		{
			// Slot 1 carries the double, matching the D in the descriptor. C# converts an int
			// argument to double implicitly, so IncrementAttribute("n", 2) selects this overload
			// and sends 2.0.
			const string __id = "incrementAttribute.(Ljava/lang/String;D)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;IJJJJ)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived)
		{
			// Descriptor order is String, int, then four longs, giving six slots indexed 0 to 5.
			// Only the url becomes a reference; the five numbers travel by value.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;IJJJJ)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (statusCode);
				__args [2] = new JniArgumentValue (startTimeMs);
				__args [3] = new JniArgumentValue (endTimeMs);
				__args [4] = new JniArgumentValue (bytesSent);
				__args [5] = new JniArgumentValue (bytesReceived);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;IJJJJLjava/lang/String;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody)
		{
			// This overload differs from the non-obsolete seven-argument form by the type of its
			// second parameter. For example, ("u", 200, 0, 10, 1, 2, "body") binds here, while
			// ("u", "GET", 200, 0, 10, 1, 2) binds to the form that takes the HTTP method.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;IJJJJLjava/lang/String;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (statusCode);
				__args [2] = new JniArgumentValue (startTimeMs);
				__args [3] = new JniArgumentValue (endTimeMs);
				__args [4] = new JniArgumentValue (bytesSent);
				__args [5] = new JniArgumentValue (bytesReceived);
				__args [6] = new JniArgumentValue (native_responseBody);
				// The response body sits in slot 6, last, matching the trailing String in the
				// descriptor.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_responseBody);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params)
		{
			// This form adds a Map of string pairs as slot 7. Three references are created here,
			// and all three are deleted in the finally block.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			// The dictionary becomes a local Java Map reference, which is released together with
			// the two strings.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (statusCode);
				__args [2] = new JniArgumentValue (startTimeMs);
				__args [3] = new JniArgumentValue (endTimeMs);
				__args [4] = new JniArgumentValue (bytesSent);
				__args [5] = new JniArgumentValue (bytesReceived);
				__args [6] = new JniArgumentValue (native_responseBody);
				__args [7] = new JniArgumentValue (native_params);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[9][@type='java.lang.String']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, string? appData)
		{
			// The three nine-argument obsolete overloads differ only in their last parameter: a
			// string here, a URLConnection, or an IHttpResponse. A bare null literal in that
			// position matches all three and is a C# ambiguity error. A typed null or a cast
			// chooses one of them.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/lang/String;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			// appData is the fourth reference created, so the finally block deletes four
			// references.
			IntPtr native_appData = JNIEnv.NewString (appData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (statusCode);
				__args [2] = new JniArgumentValue (startTimeMs);
				__args [3] = new JniArgumentValue (endTimeMs);
				__args [4] = new JniArgumentValue (bytesSent);
				__args [5] = new JniArgumentValue (bytesReceived);
				__args [6] = new JniArgumentValue (native_responseBody);
				__args [7] = new JniArgumentValue (native_params);
				__args [8] = new JniArgumentValue (native_appData);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_appData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[9][@type='java.net.URLConnection']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/net/URLConnection;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, global::Java.Net.URLConnection? urlConnection)
		{
			// The URLConnection wrapper supplies its own handle, so only the url, body and map
			// references are created and deleted here.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/net/URLConnection;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (statusCode);
				__args [2] = new JniArgumentValue (startTimeMs);
				__args [3] = new JniArgumentValue (endTimeMs);
				__args [4] = new JniArgumentValue (bytesSent);
				__args [5] = new JniArgumentValue (bytesReceived);
				__args [6] = new JniArgumentValue (native_responseBody);
				__args [7] = new JniArgumentValue (native_params);
				// A null connection is sent as IntPtr.Zero, which Java receives as null.
				__args [8] = new JniArgumentValue ((urlConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) urlConnection).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[9][@type='org.apache.http.HttpResponse']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Lorg/apache/http/HttpResponse;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, global::Org.Apache.Http.IHttpResponse? httpResponse)
		{
			// The response is an interface and is cast to Java.Lang.Object to read its handle. A
			// managed class that implements the interface without deriving from Java.Lang.Object
			// would fail this cast with InvalidCastException.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Lorg/apache/http/HttpResponse;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (statusCode);
				__args [2] = new JniArgumentValue (startTimeMs);
				__args [3] = new JniArgumentValue (endTimeMs);
				__args [4] = new JniArgumentValue (bytesSent);
				__args [5] = new JniArgumentValue (bytesReceived);
				__args [6] = new JniArgumentValue (native_responseBody);
				__args [7] = new JniArgumentValue (native_params);
				// The handle belongs to the response wrapper and is not deleted here; only the
				// three references created above are released.
				__args [8] = new JniArgumentValue ((httpResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpResponse).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJ)V", "")]
		public static unsafe void NoticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived)
		{
			// Unlike the obsolete forms, this one carries the HTTP method string in slot 1, which
			// pushes the status code to slot 2 and the four longs to slots 3 to 6.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJ)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				// Seven slots match the seven descriptor parameters: String, String, int and four
				// longs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;)V", "")]
		public static unsafe void NoticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody)
		{
			// Adds the response body as slot 7. The url, method and body references are deleted
			// after the call.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				__args [7] = new JniArgumentValue (native_responseBody);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void NoticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params)
		{
			// Nine slots in descriptor order, with the Map in the last slot. Four references are
			// created here: three strings and the map.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			// Conversion happens before the try block, and the reference is released in the
			// finally block along with the strings.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				__args [7] = new JniArgumentValue (native_responseBody);
				__args [8] = new JniArgumentValue (native_params);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[10][@type='java.lang.String']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public static unsafe void NoticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, string? appData)
		{
			// Its descriptor matches the protected _noticeHttpTransaction exactly, but it calls
			// the Java method named noticeHttpTransaction. The ten slots follow the order String,
			// String, int, four longs, String, Map, String.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/lang/String;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			IntPtr native_appData = JNIEnv.NewString (appData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				__args [7] = new JniArgumentValue (native_responseBody);
				__args [8] = new JniArgumentValue (native_params);
				// appData fills the final slot, index 9, and is the fifth reference released in
				// the finally block.
				__args [9] = new JniArgumentValue (native_appData);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_appData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[10][@type='java.net.URLConnection']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/net/URLConnection;)V", "")]
		public static unsafe void NoticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, global::Java.Net.URLConnection? urlConnection)
		{
			// The ten-argument overloads ending in a string, a URLConnection or an IHttpResponse
			// hit the same C# ambiguity as the nine-argument set when the last argument is a bare
			// null literal.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Ljava/net/URLConnection;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				__args [7] = new JniArgumentValue (native_responseBody);
				__args [8] = new JniArgumentValue (native_params);
				// The connection handle is read from the existing wrapper and is not among the
				// references deleted below.
				__args [9] = new JniArgumentValue ((urlConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) urlConnection).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeHttpTransaction' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[10][@type='org.apache.http.HttpResponse']]"
		[Register ("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Lorg/apache/http/HttpResponse;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeHttpTransaction (string? url, string? httpMethod, int statusCode, long startTimeMs, long endTimeMs, long bytesSent, long bytesReceived, string? responseBody, IDictionary<string, string>? @params, global::Org.Apache.Http.IHttpResponse? httpResponse)
		{
			// Same shape as the URLConnection form, but it passes an HTTP response. Casting the
			// interface to Java.Lang.Object is how its JNI handle is obtained.
			const string __id = "noticeHttpTransaction.(Ljava/lang/String;Ljava/lang/String;IJJJJLjava/lang/String;Ljava/util/Map;Lorg/apache/http/HttpResponse;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (startTimeMs);
				__args [4] = new JniArgumentValue (endTimeMs);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (bytesReceived);
				__args [7] = new JniArgumentValue (native_responseBody);
				__args [8] = new JniArgumentValue (native_params);
				// A null response becomes IntPtr.Zero. A non-null response that is not a
				// Java.Lang.Object throws at this cast, before the Java call is made.
				__args [9] = new JniArgumentValue ((httpResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpResponse).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeNetworkFailure' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='com.newrelic.agent.android.util.NetworkFailure']]"
		[Register ("noticeNetworkFailure", "(Ljava/lang/String;Ljava/lang/String;JJLcom/newrelic/agent/android/util/NetworkFailure;)V", "")]
		public static unsafe void NoticeNetworkFailure (string? url, string? httpMethod, long startTime, long endTime, global::AlroNo.Android.Utils.NetworkFailure? failure)
		{
			// The descriptor puts two longs (J) after the url and method strings, then the failure
			// object, giving five slots. The failure wrapper's handle is passed without a new
			// reference.
			const string __id = "noticeNetworkFailure.(Ljava/lang/String;Ljava/lang/String;JJLcom/newrelic/agent/android/util/NetworkFailure;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (startTime);
				__args [3] = new JniArgumentValue (endTime);
				// Java receives null if the failure argument is null.
				__args [4] = new JniArgumentValue ((failure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failure).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeNetworkFailure' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='com.newrelic.agent.android.util.NetworkFailure'] and parameter[6][@type='java.lang.String']]"
		[Register ("noticeNetworkFailure", "(Ljava/lang/String;Ljava/lang/String;JJLcom/newrelic/agent/android/util/NetworkFailure;Ljava/lang/String;)V", "")]
		public static unsafe void NoticeNetworkFailure (string? url, string? httpMethod, long startTime, long endTime, global::AlroNo.Android.Utils.NetworkFailure? failure, string? message)
		{
			// This overload adds a trailing message string as slot 5, so three string references
			// are created and deleted.
			const string __id = "noticeNetworkFailure.(Ljava/lang/String;Ljava/lang/String;JJLcom/newrelic/agent/android/util/NetworkFailure;Ljava/lang/String;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (startTime);
				__args [3] = new JniArgumentValue (endTime);
				__args [4] = new JniArgumentValue ((failure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failure).Handle);
				__args [5] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeNetworkFailure' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Exception']]"
		[Register ("noticeNetworkFailure", "(Ljava/lang/String;Ljava/lang/String;JJLjava/lang/Exception;)V", "")]
		public static unsafe void NoticeNetworkFailure (string? url, string? httpMethod, long startTime, long endTime, JavaException? e)
		{
			// This overload and the NetworkFailure overload share their first four parameter
			// types. A bare null literal as the fifth argument is therefore ambiguous in C#, and a
			// cast decides which one is called.
			const string __id = "noticeNetworkFailure.(Ljava/lang/String;Ljava/lang/String;JJLjava/lang/Exception;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (startTime);
				__args [3] = new JniArgumentValue (endTime);
				// In the Android binding, Java.Lang.Exception derives from Java.Lang.Throwable,
				// which is where the JNI handle is read; the cast selects that property.
				__args [4] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeNetworkFailure' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='com.newrelic.agent.android.util.NetworkFailure']]"
		[Register ("noticeNetworkFailure", "(Ljava/lang/String;JJLcom/newrelic/agent/android/util/NetworkFailure;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeNetworkFailure (string? url, long startTime, long endTime, global::AlroNo.Android.Utils.NetworkFailure? failure)
		{
			// This older form omits the HTTP method, so the two longs move to slots 1 and 2 and
			// the failure goes into slot 3.
			const string __id = "noticeNetworkFailure.(Ljava/lang/String;JJLcom/newrelic/agent/android/util/NetworkFailure;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (startTime);
				__args [2] = new JniArgumentValue (endTime);
				__args [3] = new JniArgumentValue ((failure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failure).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='noticeNetworkFailure' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Exception']]"
		[Register ("noticeNetworkFailure", "(Ljava/lang/String;JJLjava/lang/Exception;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void NoticeNetworkFailure (string? url, long startTime, long endTime, JavaException? e)
		{
			// This form takes an exception in the last slot. Its handle is read through Throwable,
			// and only the url reference is released afterwards.
			const string __id = "noticeNetworkFailure.(Ljava/lang/String;JJLjava/lang/Exception;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (startTime);
				__args [2] = new JniArgumentValue (endTime);
				__args [3] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordBreadcrumb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordBreadcrumb", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RecordBreadcrumb (string? breadcrumbName)
		{
			// The breadcrumb name is the only reference created here. The boolean result comes
			// back from Java unchanged.
			const string __id = "recordBreadcrumb.(Ljava/lang/String;)Z";
			IntPtr native_breadcrumbName = JNIEnv.NewString (breadcrumbName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_breadcrumbName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_breadcrumbName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordBreadcrumb' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("recordBreadcrumb", "(Ljava/lang/String;Ljava/util/Map;)Z", "")]
		public static unsafe bool RecordBreadcrumb (string? breadcrumbName, IDictionary<string, global::Java.Lang.Object>? attributes)
		{
			// The attribute values must already be Java objects, because the dictionary is typed
			// to Java.Lang.Object. A .NET number has to be wrapped first, for example in a
			// Java.Lang.Double.
			const string __id = "recordBreadcrumb.(Ljava/lang/String;Ljava/util/Map;)Z";
			IntPtr native_breadcrumbName = JNIEnv.NewString (breadcrumbName);
			// Converted to a local Java Map reference, which is deleted in the finally block
			// together with the name.
			IntPtr native_attributes = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_breadcrumbName);
				__args [1] = new JniArgumentValue (native_attributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_breadcrumbName);
				JNIEnv.DeleteLocalRef (native_attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordCustomEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("recordCustomEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Z", "")]
		public static unsafe bool RecordCustomEvent (string? eventType, string? eventName, IDictionary<string, global::Java.Lang.Object>? eventAttributes)
		{
			// The type, name and attributes fill three slots in descriptor order: String, String,
			// Map. All three local references are released after the call.
			const string __id = "recordCustomEvent.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Z";
			IntPtr native_eventType = JNIEnv.NewString (eventType);
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_eventAttributes = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventType);
				__args [1] = new JniArgumentValue (native_eventName);
				__args [2] = new JniArgumentValue (native_eventAttributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordCustomEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("recordCustomEvent", "(Ljava/lang/String;Ljava/util/Map;)Z", "")]
		public static unsafe bool RecordCustomEvent (string? eventType, IDictionary<string, global::Java.Lang.Object>? eventAttributes)
		{
			// Two-slot form without an event name: the String goes in slot 0 and the Map in slot
			// 1.
			const string __id = "recordCustomEvent.(Ljava/lang/String;Ljava/util/Map;)Z";
			IntPtr native_eventType = JNIEnv.NewString (eventType);
			IntPtr native_eventAttributes = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventType);
				__args [1] = new JniArgumentValue (native_eventAttributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
				JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("recordEvent", "(Ljava/lang/String;Ljava/util/Map;)Z", "")]
		[Obsolete ("deprecated")]
		public static unsafe bool RecordEvent (string? name, IDictionary<string, global::Java.Lang.Object>? eventAttributes)
		{
			// Same slot layout as the two-argument RecordCustomEvent, but it targets a different
			// Java method, named by the id.
			const string __id = "recordEvent.(Ljava/lang/String;Ljava/util/Map;)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_eventAttributes = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_eventAttributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordHandledException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("recordHandledException", "(Ljava/lang/Exception;)Z", "")]
		public static unsafe bool RecordHandledException (JavaException? exceptionToHandle)
		{
			// Only the exception's existing handle is passed, so nothing is created and the
			// finally block is empty.
			const string __id = "recordHandledException.(Ljava/lang/Exception;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception becomes IntPtr.Zero. The handle is read through Throwable for
				// the same reason as in NoticeNetworkFailure.
				__args [0] = new JniArgumentValue ((exceptionToHandle == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exceptionToHandle).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordHandledException' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("recordHandledException", "(Ljava/lang/Exception;Ljava/util/Map;)Z", "")]
		public static unsafe bool RecordHandledException (JavaException? exceptionToHandle, IDictionary<string, global::Java.Lang.Object>? exceptionAttributes)
		{
			// The attributes map is the only reference this overload creates. It is converted
			// before the try block and deleted in the finally block.
			const string __id = "recordHandledException.(Ljava/lang/Exception;Ljava/util/Map;)Z";
			IntPtr native_exceptionAttributes = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (exceptionAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((exceptionToHandle == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exceptionToHandle).Handle);
				__args [1] = new JniArgumentValue (native_exceptionAttributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_exceptionAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordMetric' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("recordMetric", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void RecordMetric (string? name, string? category)
		{
			// Two string references for name and category, released after the void call.
			const string __id = "recordMetric.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_category);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordMetric' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[Register ("recordMetric", "(Ljava/lang/String;Ljava/lang/String;D)V", "")]
		public static unsafe void RecordMetric (string? name, string? category, double value)
		{
			// The value travels by value as a double (D) in slot 2, after the two string
			// references.
			const string __id = "recordMetric.(Ljava/lang/String;Ljava/lang/String;D)V";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordMetric' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
		[Register ("recordMetric", "(Ljava/lang/String;Ljava/lang/String;IDD)V", "")]
		public static unsafe void RecordMetric (string? name, string? category, int count, double totalValue, double exclusiveValue)
		{
			// Descriptor order is String, String, int, double, double. count therefore takes slot
			// 2 as I, and the two values take slots 3 and 4 as D.
			const string __id = "recordMetric.(Ljava/lang/String;Ljava/lang/String;IDD)V";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (totalValue);
				__args [4] = new JniArgumentValue (exclusiveValue);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='recordMetric' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='com.newrelic.agent.android.metric.MetricUnit'] and parameter[7][@type='com.newrelic.agent.android.metric.MetricUnit']]"
		[Register ("recordMetric", "(Ljava/lang/String;Ljava/lang/String;IDDLcom/newrelic/agent/android/metric/MetricUnit;Lcom/newrelic/agent/android/metric/MetricUnit;)V", "")]
		public static unsafe void RecordMetric (string? name, string? category, int count, double totalValue, double exclusiveValue, global::AlroNo.Android.Metrics.MetricUnit? countUnit, global::AlroNo.Android.Metrics.MetricUnit? valueUnit)
		{
			// This form extends the five-argument layout with two MetricUnit wrappers in slots 5
			// and 6. Their handles stay owned by the wrappers.
			const string __id = "recordMetric.(Ljava/lang/String;Ljava/lang/String;IDDLcom/newrelic/agent/android/metric/MetricUnit;Lcom/newrelic/agent/android/metric/MetricUnit;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (totalValue);
				__args [4] = new JniArgumentValue (exclusiveValue);
				// A null unit becomes IntPtr.Zero, and each unit is handled separately, so either
				// one can be null on its own.
				__args [5] = new JniArgumentValue ((countUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) countUnit).Handle);
				__args [6] = new JniArgumentValue ((valueUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueUnit).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='removeAllAttributes' and count(parameter)=0]"
		[Register ("removeAllAttributes", "()Z", "")]
		public static unsafe bool RemoveAllAttributes ()
		{
			// No arguments; the boolean result is returned as Java gives it.
			const string __id = "removeAllAttributes.()Z";
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='removeAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeAttribute", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RemoveAttribute (string? name)
		{
			// One String in and a boolean out, with the name's reference deleted after the call.
			const string __id = "removeAttribute.(Ljava/lang/String;)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setAttribute", "(Ljava/lang/String;Z)Z", "")]
		public static unsafe bool SetAttribute (string? name, bool value)
		{
			// The three SetAttribute overloads differ by value type: Z, D or String. For example,
			// SetAttribute("n", 3) binds to the double overload, because int converts implicitly
			// to double but not to bool.
			const string __id = "setAttribute.(Ljava/lang/String;Z)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("setAttribute", "(Ljava/lang/String;D)Z", "")]
		public static unsafe bool SetAttribute (string? name, double value)
		{
			// The double value goes in slot 1 as D, so only the name becomes a reference.
			const string __id = "setAttribute.(Ljava/lang/String;D)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool SetAttribute (string? name, string? value)
		{
			// The string overload creates two references, name and value. SetAttribute("n", null)
			// binds here, because null converts to neither bool nor double.
			const string __id = "setAttribute.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setInteractionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setInteractionName", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetInteractionName (string? name)
		{
			// One String argument and a void result. The name's reference is released in the
			// finally block.
			const string __id = "setInteractionName.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setMaxEventBufferTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxEventBufferTime", "(I)V", "")]
		public static unsafe void SetMaxEventBufferTime (int maxBufferTimeInSec)
		{
			// A single int argument travels by value, so no reference is made and the finally
			// block is empty.
			const string __id = "setMaxEventBufferTime.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxBufferTimeInSec);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setMaxEventPoolSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxEventPoolSize", "(I)V", "")]
		public static unsafe void SetMaxEventPoolSize (int maxSize)
		{
			// Same shape as SetMaxEventBufferTime: one int slot and no references.
			const string __id = "setMaxEventPoolSize.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxSize);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool SetUserId (string? userId)
		{
			// The user id becomes a Java string reference for the call, and the boolean result is
			// returned after the call, before the reference is deleted.
			const string __id = "setUserId.(Ljava/lang/String;)Z";
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void Shutdown ()
		{
			// No arguments and a void result, so the call passes a null argument pointer.
			const string __id = "shutdown.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("start", "(Landroid/content/Context;)V", "")]
		public unsafe void Start (global::Android.Content.Context? context)
		{
			// Instance call that ends the builder chain: it returns void, so nothing further can
			// be chained. The context's handle is taken from its wrapper, and null becomes
			// IntPtr.Zero.
			const string __id = "start.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Dispatches virtually on the Java object behind this wrapper, so this instance
				// must wrap a live Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='startInteraction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("startInteraction", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		[Obsolete ("deprecated")]
		public static unsafe string? StartInteraction (global::Android.Content.Context? activityContext, string? actionName)
		{
			// The context's handle is passed as is, and only the action name becomes a new
			// reference. The returned String is converted and released by GetString.
			const string __id = "startInteraction.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue (native_actionName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// With TransferLocalRef, the returned reference is freed by the conversion, so
				// only native_actionName remains for the finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='startInteraction' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("startInteraction", "(Landroid/content/Context;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		[Obsolete ("deprecated")]
		public static unsafe string? StartInteraction (global::Android.Content.Context? context, string? actionName, bool cancelRunningTrace)
		{
			// Same as the two-argument form plus a boolean in slot 2, sent as Z by value.
			const string __id = "startInteraction.(Landroid/content/Context;Ljava/lang/String;Z)Ljava/lang/String;";
			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_actionName);
				__args [2] = new JniArgumentValue (cancelRunningTrace);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='startInteraction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startInteraction", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? StartInteraction (string? actionName)
		{
			// Context-free form: one String in and a String out, both handled across JNI as local
			// references.
			const string __id = "startInteraction.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_actionName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='startMethodTrace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startMethodTrace", "(Ljava/lang/String;)V", "")]
		public static unsafe void StartMethodTrace (string? actionName)
		{
			// Void call with one string; the action name's reference is deleted after the call.
			const string __id = "startMethodTrace.(Ljava/lang/String;)V";
			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_actionName);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='usingCollectorAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("usingCollectorAddress", "(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? UsingCollectorAddress (string? address)
		{
			// Instance builder step: it calls the Java method on this object and wraps the object
			// it returns, so calls can be chained. The returned local reference is handed to
			// GetObject with TransferLocalRef, so it is not deleted in the finally block.
			const string __id = "usingCollectorAddress.(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;";
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				// The call dispatches virtually on the Java object behind this wrapper, as Start
				// does.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='usingCrashCollectorAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("usingCrashCollectorAddress", "(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? UsingCrashCollectorAddress (string? address)
		{
			// Same pattern as UsingCollectorAddress: the address string is converted and released
			// here, and the returned builder is wrapped for the next call.
			const string __id = "usingCrashCollectorAddress.(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;";
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='usingSsl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("usingSsl", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? UsingSsl (bool useSsl)
		{
			// A boolean builder step: the flag goes by value as Z, so no references are created
			// here, and the returned object is wrapped for chaining.
			const string __id = "usingSsl.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (useSsl);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withAnalyticsEvents' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withAnalyticsEvents", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		[Obsolete ("deprecated")]
		public unsafe global::AlroNo.Android.NewRelic? WithAnalyticsEvents (bool enabled)
		{
			// Boolean builder step with the same pattern as UsingSsl: no references made, and the
			// returned Java object is wrapped via TransferLocalRef.
			const string __id = "withAnalyticsEvents.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withApplicationBuild' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withApplicationBuild", "(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithApplicationBuild (string? buildId)
		{
			// The build id string is the only reference created, and it is deleted in the finally
			// block after the result has been wrapped.
			const string __id = "withApplicationBuild.(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;";
			IntPtr native_buildId = JNIEnv.NewString (buildId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buildId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_buildId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withApplicationFramework' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.ApplicationPlatform']]"
		[Register ("withApplicationFramework", "(Lcom/newrelic/agent/android/ApplicationPlatform;)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithApplicationFramework (global::AlroNo.Android.ApplicationPlatform? applicationPlatform)
		{
			// The platform argument is a wrapper whose handle is passed directly; null becomes
			// IntPtr.Zero, and nothing is released afterwards.
			const string __id = "withApplicationFramework.(Lcom/newrelic/agent/android/ApplicationPlatform;)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((applicationPlatform == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationPlatform).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withApplicationToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withApplicationToken", "(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;", "")]
		public static unsafe global::AlroNo.Android.NewRelic? WithApplicationToken (string? token)
		{
			// The one static builder method. It calls the Java class directly and returns a
			// wrapper, so it serves as the entry point of the chain that the instance With… and
			// Using… methods continue and Start ends.
			const string __id = "withApplicationToken.(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;";
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_token);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object with this binding type, transferring ownership of
				// the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withApplicationVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withApplicationVersion", "(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithApplicationVersion (string? appVersion)
		{
			// The version string is converted and released here, and the returned builder object
			// is wrapped.
			const string __id = "withApplicationVersion.(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;";
			IntPtr native_appVersion = JNIEnv.NewString (appVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appVersion);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_appVersion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withBuildIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withBuildIdentifier", "(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;", "")]
		[Obsolete ("deprecated")]
		public unsafe global::AlroNo.Android.NewRelic? WithBuildIdentifier (string? buildId)
		{
			// Same layout as WithApplicationBuild, but it targets a different Java method, named
			// by the id.
			const string __id = "withBuildIdentifier.(Ljava/lang/String;)Lcom/newrelic/agent/android/NewRelic;";
			IntPtr native_buildId = JNIEnv.NewString (buildId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buildId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_buildId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withCrashReportingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withCrashReportingEnabled", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithCrashReportingEnabled (bool enabled)
		{
			// Boolean flag by value, with the returned object wrapped for chaining and no
			// references to clean up.
			const string __id = "withCrashReportingEnabled.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withDefaultInteractions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withDefaultInteractions", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithDefaultInteractions (bool enabled)
		{
			// Same pattern as WithCrashReportingEnabled: one Z slot and an instance call on this.
			const string __id = "withDefaultInteractions.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withHttpResponseBodyCaptureEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withHttpResponseBodyCaptureEnabled", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithHttpResponseBodyCaptureEnabled (bool enabled)
		{
			// Boolean builder step with the same shape as the other With… flag setters.
			const string __id = "withHttpResponseBodyCaptureEnabled.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withInteractionTracing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withInteractionTracing", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithInteractionTracing (bool enabled)
		{
			// The flag travels by value, and the returned Java object becomes a new wrapper
			// through GetObject.
			const string __id = "withInteractionTracing.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withLocationServiceEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withLocationServiceEnabled", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithLocationServiceEnabled (bool enabled)
		{
			// Boolean builder step with no references created, so the finally block is empty.
			const string __id = "withLocationServiceEnabled.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withLogLevel", "(I)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithLogLevel (int level)
		{
			// The level is passed unchanged as a Java int. Which values Java accepts is decided on
			// the Java side, not checked here.
			const string __id = "withLogLevel.(I)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='NewRelic']/method[@name='withLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withLoggingEnabled", "(Z)Lcom/newrelic/agent/android/NewRelic;", "")]
		public unsafe global::AlroNo.Android.NewRelic? WithLoggingEnabled (bool enabled)
		{
			// This is the last chain step defined here: one boolean slot, an instance call on
			// this, and a wrapped return value.
			const string __id = "withLoggingEnabled.(Z)Lcom/newrelic/agent/android/NewRelic;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NewRelic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
