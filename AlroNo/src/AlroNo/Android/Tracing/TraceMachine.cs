/*
 * Exposes a Java tracing class to managed code: each static property and method forwards to a Java
 * static method or static field, and the two virtual instance methods forward to Java instance
 * methods. All of these look up their target through the shared _members table by a
 * "name.signature" id. Strings and lists are turned into JNI local references before a call and
 * deleted in finally blocks. Returned Java objects are wrapped, and the wrapper takes over their
 * local reference. CompleteActivityTrace and StoreCompletedTrace also have handler and callback
 * pairs so the Java side can reach an override written in a managed subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Tracing {

	/// <summary>
	/// Maps this managed type to the Java class by its JNI name. DoNotGenerateAcw tells the build
	/// to use the existing Java class instead of emitting a Java wrapper class for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/tracing/TraceMachine", DoNotGenerateAcw=true)]
	public class TraceMachine : global::AlroNo.Android.Harvests.HarvestAdapter {

		/// <summary>
		/// The constants below are managed copies of Java static final fields. Because they are C#
		/// const, their values are compiled into every calling assembly and never read from Java at
		/// run time.
		/// </summary>
		[Register ("ACTIVITY_BACKGROUND_METRIC_PREFIX")]
		public const string ActivityBackgroundMetricPrefix = "Mobile/Activity/Background/Name/";

		[Register ("ACTIVITY_METRIC_PREFIX")]
		public const string ActivityMetricPrefix = "Mobile/Activity/Name/";

		[Register ("ACTIVTY_DISPLAY_NAME_PREFIX")]
		public const string ActivtyDisplayNamePrefix = "Display ";

		/// <summary>
		/// A Java field name, kept as a plain string for code that looks fields up by name.
		/// </summary>
		[Register ("NR_TRACE_FIELD")]
		public const string NrTraceField = "_nr_trace";

		/// <summary>
		/// A JNI type descriptor: an 'L' prefix, the class name with slashes, and a closing ';'.
		/// This is the form JNI field and method signatures use.
		/// </summary>
		[Register ("NR_TRACE_TYPE")]
		public const string NrTraceType = "Lcom/newrelic/agent/android/tracing/Trace;";

		/// <summary>
		/// The single table behind every call in this class. Each "name.signature" id is resolved
		/// against the Java class on first use and then reused. The id must match the Java member
		/// exactly, or the lookup fails when the call is made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/tracing/TraceMachine", typeof (TraceMachine));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime's member-invocation helpers this class's table instead of the base
		/// class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding runtime which Java class and managed
		/// type this binding stands for. The runtime uses the pair to tell an exact TraceMachine
		/// instance from a managed subclass when it dispatches virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold pair: the type recorded when _members was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected TraceMachine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/constructor[@name='TraceMachine' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.Trace']]"
		[Register (".ctor", "(Lcom/newrelic/agent/android/tracing/Trace;)V", "")]
		protected unsafe TraceMachine (global::AlroNo.Android.Tracing.Trace rootTrace)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime builds this wrapper around a Java object
			// that has already been created. Running the creation steps again would make a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot on the stack, matching the single Trace parameter in the
			// constructor signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rootTrace becomes IntPtr.Zero, which JNI passes to the Java constructor as
			// null.
			__args [0] = new JniArgumentValue (rootTrace == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootTrace).Handle);
			// Passing GetType() rather than a fixed type lets a managed subclass be created as its
			// own Java peer type. The call returns a local reference to the object, which is not
			// yet constructed.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/newrelic/agent/android/tracing/Trace;)V", GetType (), __args);
			// The handle must be set before FinishCreateInstance so the wrapper is tied to the
			// Java object while the Java constructor runs. TransferLocalRef hands the local
			// reference over to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object created above, with the same signature and
			// arguments.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/newrelic/agent/android/tracing/Trace;)V", this, __args);
		}

		/// <summary>
		/// Reads the Java static field on every access and never caches it. Callers therefore get a
		/// wrapper around the shared AtomicBoolean itself, so they see later changes made through
		/// that object.
		/// </summary>
		[Register ("enabled")]
		public static global::Java.Util.Concurrent.Atomic.AtomicBoolean Enabled {
			get {
				const string __id = "enabled.Ljava/util/concurrent/atomic/AtomicBoolean;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the returned wrapper take over the field's local
				// reference, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::AlroNo.Android.Harvests.ActivityHistory ActivityHistory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getActivityHistory' and count(parameter)=0]"
			[Register ("getActivityHistory", "()Lcom/newrelic/agent/android/harvest/ActivityHistory;", "")]
			get {
				const string __id = "getActivityHistory.()Lcom/newrelic/agent/android/harvest/ActivityHistory;";
				// The null argument pointer matches the "()" signature, which takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject reuses or creates a managed wrapper for the returned object and takes
				// over its local reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ActivityHistory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::AlroNo.Android.Tracing.ActivityTrace ActivityTrace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getActivityTrace' and count(parameter)=0]"
			[Register ("getActivityTrace", "()Lcom/newrelic/agent/android/tracing/ActivityTrace;", "")]
			get {
				const string __id = "getActivityTrace.()Lcom/newrelic/agent/android/tracing/ActivityTrace;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java string result and copies it into a managed string. The Java local
		/// reference is released as part of the conversion.
		/// </summary>
		public static unsafe string CurrentScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getCurrentScope' and count(parameter)=0]"
			[Register ("getCurrentScope", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrentScope.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CurrentTrace and RootTrace are separate Java calls. Reading both gives two snapshots
		/// taken at slightly different moments.
		/// </summary>
		public static unsafe global::AlroNo.Android.Tracing.Trace CurrentTrace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getCurrentTrace' and count(parameter)=0]"
			[Register ("getCurrentTrace", "()Lcom/newrelic/agent/android/tracing/Trace;", "")]
			get {
				const string __id = "getCurrentTrace.()Lcom/newrelic/agent/android/tracing/Trace;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Trace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> CurrentTraceParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getCurrentTraceParams' and count(parameter)=0]"
			[Register ("getCurrentTraceParams", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getCurrentTraceParams.()Ljava/util/Map;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps whatever Map the Java getter returns as a managed dictionary with string
				// keys and Java object values.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected, so only this class and its subclasses can read it. A boolean result comes
		/// back as a value, so there is no reference to release.
		/// </summary>
		protected static unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// IsTracingActive and IsTracingInactive each make their own Java call. Code here does not
		/// derive one from the other.
		/// </summary>
		public static unsafe bool IsTracingActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='isTracingActive' and count(parameter)=0]"
			[Register ("isTracingActive", "()Z", "")]
			get {
				const string __id = "isTracingActive.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe bool IsTracingInactive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='isTracingInactive' and count(parameter)=0]"
			[Register ("isTracingInactive", "()Z", "")]
			get {
				const string __id = "isTracingInactive.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Like the other getters, this calls Java on every read and returns a fresh wrapper, or
		/// null.
		/// </summary>
		public static unsafe global::AlroNo.Android.Harvests.ActivitySighting LastActivitySighting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getLastActivitySighting' and count(parameter)=0]"
			[Register ("getLastActivitySighting", "()Lcom/newrelic/agent/android/harvest/ActivitySighting;", "")]
			get {
				const string __id = "getLastActivitySighting.()Lcom/newrelic/agent/android/harvest/ActivitySighting;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ActivitySighting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::AlroNo.Android.Tracing.Trace RootTrace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getRootTrace' and count(parameter)=0]"
			[Register ("getRootTrace", "()Lcom/newrelic/agent/android/tracing/Trace;", "")]
			get {
				const string __id = "getRootTrace.()Lcom/newrelic/agent/android/tracing/Trace;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Trace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='addTraceListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.TraceLifecycleAware']]"
		[Register ("addTraceListener", "(Lcom/newrelic/agent/android/tracing/TraceLifecycleAware;)V", "")]
		public static unsafe void AddTraceListener (global::AlroNo.Android.Tracing.ITraceLifecycleAware listener)
		{
			// The cast below needs the listener to be a Java.Lang.Object subclass. Any other
			// ITraceLifecycleAware implementation throws InvalidCastException before Java is
			// called.
			const string __id = "addTraceListener.(Lcom/newrelic/agent/android/tracing/TraceLifecycleAware;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as a null reference. What Java then does with it
			// is left to the Java method.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='clearActivityHistory' and count(parameter)=0]"
		[Register ("clearActivityHistory", "()V", "")]
		public static unsafe void ClearActivityHistory ()
		{
			// Takes no arguments and returns nothing, so it is a single static void call with a
			// null argument pointer.
			const string __id = "clearActivityHistory.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Cache for the delegate that the runtime registers as the Java native method when a
		/// managed subclass overrides CompleteActivityTrace.
		/// </summary>
		static Delegate cb_completeActivityTrace;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CompleteActivityTrace names this method, which is how the
		/// runtime finds it when it registers native methods.
		/// </summary>
		static Delegate GetCompleteActivityTraceHandler ()
		{
			// Creates the delegate only once. Later calls return the cached delegate so repeated
			// registration does not build new wrappers.
			if (cb_completeActivityTrace == null)
				cb_completeActivityTrace = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CompleteActivityTrace);
			return cb_completeActivityTrace;
		}

		/// <summary>
		/// Entry point used when Java calls completeActivityTrace on a managed subclass. jnienv and
		/// native__this come straight from the JNI call.
		/// </summary>
		static void n_CompleteActivityTrace (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame. The
			// wrapper may only borrow it, never delete it.
			global::AlroNo.Android.Tracing.TraceMachine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.TraceMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CompleteActivityTrace ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='completeActivityTrace' and count(parameter)=0]"
		[Register ("completeActivityTrace", "()V", "GetCompleteActivityTraceHandler")]
		protected virtual unsafe void CompleteActivityTrace ()
		{
			const string __id = "completeActivityTrace.()V";
			// InvokeVirtualVoidMethod compares this object's type against the threshold pair. An
			// exact TraceMachine gets normal virtual dispatch. A managed subclass calling its base
			// gets the Java implementation directly, so the call does not loop back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='endLastActivitySighting' and count(parameter)=0]"
		[Register ("endLastActivitySighting", "()V", "")]
		public static unsafe void EndLastActivitySighting ()
		{
			// Static call with no arguments, acting only on the state the Java class keeps itself.
			const string __id = "endLastActivitySighting.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='endTrace' and count(parameter)=0]"
		[Register ("endTrace", "()V", "")]
		public static unsafe void EndTrace ()
		{
			// Overload with no id. The Java side picks which trace ends, and the signature here
			// takes no argument.
			const string __id = "endTrace.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='endTrace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("endTrace", "(Ljava/lang/String;)V", "")]
		public static unsafe void EndTrace (string id)
		{
			const string __id = "endTrace.(Ljava/lang/String;)V";
			// NewString makes a JNI local reference to a Java copy of id. This reference must be
			// deleted by hand.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even when the Java call throws, so each call leaves no local reference
				// behind. Repeated calls on one thread could otherwise fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='enterMethod' and count(parameter)=3 and parameter[1][@type='com.newrelic.agent.android.tracing.Trace'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("enterMethod", "(Lcom/newrelic/agent/android/tracing/Trace;Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public static unsafe void EnterMethod (global::AlroNo.Android.Tracing.Trace trace, string name, global::System.Collections.Generic.IList<string> annotationParams)
		{
			// The Java signature asks for java.util.ArrayList, so the managed IList is converted
			// before the call rather than passed as a wrapper.
			const string __id = "enterMethod.(Lcom/newrelic/agent/android/tracing/Trace;Ljava/lang/String;Ljava/util/ArrayList;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			// Builds a Java list holding the managed strings and returns it as a local reference
			// owned by this method.
			IntPtr native_annotationParams = JavaList<string>.ToLocalJniHandle (annotationParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The trace is passed by its existing handle, so no new reference is created for
				// it and none is deleted in finally.
				__args [0] = new JniArgumentValue (trace == null ? IntPtr.Zero : ((global::Java.Lang.Object) trace).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_annotationParams);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Both references made above are deleted. The trace handle is left alone because
				// this method does not own it.
				JNIEnv.DeleteLocalRef (native_annotationParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='enterMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enterMethod", "(Ljava/lang/String;)V", "")]
		public static unsafe void EnterMethod (string name)
		{
			// Single-name overload: one converted string, deleted in finally.
			const string __id = "enterMethod.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='enterMethod' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("enterMethod", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public static unsafe void EnterMethod (string name, global::System.Collections.Generic.IList<string> annotationParams)
		{
			// Same conversion as the three-argument overload but without a trace. Name and list
			// fill slots 0 and 1, the order the signature requires.
			const string __id = "enterMethod.(Ljava/lang/String;Ljava/util/ArrayList;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_annotationParams = JavaList<string>.ToLocalJniHandle (annotationParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_annotationParams);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_annotationParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='enterNetworkSegment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enterNetworkSegment", "(Ljava/lang/String;)V", "")]
		public static unsafe void EnterNetworkSegment (string name)
		{
			// Passes the name string through to Java. The local reference is released in finally.
			const string __id = "enterNetworkSegment.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='exitMethod' and count(parameter)=0]"
		[Register ("exitMethod", "()V", "")]
		public static unsafe void ExitMethod ()
		{
			// No arguments are sent, so any work done here uses only state held on the Java side.
			const string __id = "exitMethod.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='formatActivityBackgroundMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatActivityBackgroundMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatActivityBackgroundMetricName (string name)
		{
			// Two references are in play. GetString takes over and frees the result reference, and
			// finally frees the argument reference.
			const string __id = "formatActivityBackgroundMetricName.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return inside try still runs the finally block, so native_name is deleted
				// after the result string has been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='formatActivityDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatActivityDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatActivityDisplayName (string name)
		{
			// Same pattern as FormatActivityBackgroundMetricName: one string in and one string
			// out, with both references released.
			const string __id = "formatActivityDisplayName.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='formatActivityMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatActivityMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatActivityMetricName (string name)
		{
			// Third formatter of the same shape. Only the Java method id differs.
			const string __id = "formatActivityMetricName.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='getTraceMachine' and count(parameter)=0]"
		[Register ("getTraceMachine", "()Lcom/newrelic/agent/android/tracing/TraceMachine;", "")]
		public static unsafe global::AlroNo.Android.Tracing.TraceMachine GetTraceMachine ()
		{
			// Returns the wrapper GetObject picks for the Java result. Later calls may return the
			// same wrapper for the same Java object.
			const string __id = "getTraceMachine.()Lcom/newrelic/agent/android/tracing/TraceMachine;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.TraceMachine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='haltTracing' and count(parameter)=0]"
		[Register ("haltTracing", "()V", "")]
		public static unsafe void HaltTracing ()
		{
			// Static void call with no arguments.
			const string __id = "haltTracing.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='removeTraceListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.TraceLifecycleAware']]"
		[Register ("removeTraceListener", "(Lcom/newrelic/agent/android/tracing/TraceLifecycleAware;)V", "")]
		public static unsafe void RemoveTraceListener (global::AlroNo.Android.Tracing.ITraceLifecycleAware listener)
		{
			// Same null and cast handling as AddTraceListener. A listener must be passed as the
			// same Java object that was added for Java to match it.
			const string __id = "removeTraceListener.(Lcom/newrelic/agent/android/tracing/TraceLifecycleAware;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='setCurrentDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrentDisplayName", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetCurrentDisplayName (string name)
		{
			// Converts the name to a Java string for the call and deletes it afterwards.
			const string __id = "setCurrentDisplayName.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='setCurrentTraceParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setCurrentTraceParam", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void SetCurrentTraceParam (string key, global::Java.Lang.Object value)
		{
			// Only the key is converted, so only native_key is deleted in finally.
			const string __id = "setCurrentTraceParam.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// The value is already a Java object, so its own handle is passed and stays owned
				// by the caller. Null becomes a Java null.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='setRootDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRootDisplayName", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetRootDisplayName (string name)
		{
			// Same string-argument pattern as SetCurrentDisplayName, but it calls the Java
			// root-name setter.
			const string __id = "setRootDisplayName.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='setTraceMachineInterface' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.api.v2.TraceMachineInterface']]"
		[Register ("setTraceMachineInterface", "(Lcom/newrelic/agent/android/api/v2/TraceMachineInterface;)V", "")]
		public static unsafe void SetTraceMachineInterface (global::AlroNo.Android.Api.V2.ITraceMachineInterface traceMachineInterface)
		{
			// The interface instance must be a Java.Lang.Object subclass for the cast to succeed.
			// Null is passed through as Java null.
			const string __id = "setTraceMachineInterface.(Lcom/newrelic/agent/android/api/v2/TraceMachineInterface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (traceMachineInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) traceMachineInterface).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='startTracing' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startTracing", "(Ljava/lang/String;)V", "")]
		public static unsafe void StartTracing (string name)
		{
			// The three StartTracing overloads differ only in how many flags they forward. The
			// defaults for the missing flags are decided on the Java side.
			const string __id = "startTracing.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='startTracing' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("startTracing", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void StartTracing (string name, bool customName)
		{
			const string __id = "startTracing.(Ljava/lang/String;Z)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A C# bool becomes a JNI boolean in the argument slot, with no reference to
				// manage.
				__args [1] = new JniArgumentValue (customName);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='startTracing' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("startTracing", "(Ljava/lang/String;ZZ)V", "")]
		public static unsafe void StartTracing (string name, bool customName, bool customInteraction)
		{
			// Slot order is name, customName, customInteraction, matching
			// "(Ljava/lang/String;ZZ)V".
			const string __id = "startTracing.(Ljava/lang/String;ZZ)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (customName);
				__args [2] = new JniArgumentValue (customInteraction);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for StoreCompletedTrace. It works like cb_completeActivityTrace but takes
		/// one extra pointer argument.
		/// </summary>
		static Delegate cb_storeCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on StoreCompletedTrace. The runtime calls it only to get
		/// the delegate it registers as the native method.
		/// </summary>
		static Delegate GetStoreCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_Handler ()
		{
			if (cb_storeCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_ == null)
				cb_storeCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_);
			return cb_storeCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_;
		}

		/// <summary>
		/// Java enters here for a managed override. native_trace is the Java Trace argument, still
		/// owned by the JNI frame.
		/// </summary>
		static void n_StoreCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trace)
		{
			global::AlroNo.Android.Tracing.TraceMachine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.TraceMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the receiver and the trace are wrapped with DoNotTransfer, so neither reference
			// is released by the managed side.
			global::AlroNo.Android.Tracing.Trace trace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Trace> (native_trace, JniHandleOwnership.DoNotTransfer);
			__this.StoreCompletedTrace (trace);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='storeCompletedTrace' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.Trace']]"
		[Register ("storeCompletedTrace", "(Lcom/newrelic/agent/android/tracing/Trace;)V", "GetStoreCompletedTrace_Lcom_newrelic_agent_android_tracing_Trace_Handler")]
		public virtual unsafe void StoreCompletedTrace (global::AlroNo.Android.Tracing.Trace trace)
		{
			const string __id = "storeCompletedTrace.(Lcom/newrelic/agent/android/tracing/Trace;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (trace == null ? IntPtr.Zero : ((global::Java.Lang.Object) trace).Handle);
			// Virtual dispatch is chosen by the threshold pair. An override that calls base
			// reaches the Java storeCompletedTrace rather than itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='TraceMachine']/method[@name='unloadTraceContext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("unloadTraceContext", "(Ljava/lang/Object;)V", "")]
		public static unsafe void UnloadTraceContext (global::Java.Lang.Object @object)
		{
			// Accepts any Java object. Null is sent as a Java null, and the object's handle stays
			// owned by the caller.
			const string __id = "unloadTraceContext.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Reads and writes the Java static int field directly on each access. A value set here is
		/// what Java code reading the field sees afterwards.
		/// </summary>
		[Register ("HEALTHY_TRACE_TIMEOUT")]
		public static int HealthyTraceTimeout {
			get {
				const string __id = "HEALTHY_TRACE_TIMEOUT.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "HEALTHY_TRACE_TIMEOUT.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Same live static-field access as HealthyTraceTimeout, through its own field id.
		/// </summary>
		[Register ("UNHEALTHY_TRACE_TIMEOUT")]
		public static int UnhealthyTraceTimeout {
			get {
				const string __id = "UNHEALTHY_TRACE_TIMEOUT.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "UNHEALTHY_TRACE_TIMEOUT.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}
	}
}
