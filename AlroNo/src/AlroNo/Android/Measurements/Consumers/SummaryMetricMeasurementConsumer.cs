/*
 * Exposes to managed code a Java metric measurement consumer that also receives trace lifecycle
 * events, and lets managed subclasses override its behaviour. Each public or protected member
 * forwards to the Java method of the same name through the shared _members cache, converting
 * strings and wrapped objects into JNI references. For calls coming from Java, the Register
 * attribute on each member names a handler that builds a delegate to a static n_ method on first
 * use. That n_ method finds the managed peer and calls the virtual member, so overrides of
 * FormatMetricName and of the trace callbacks run when Java invokes them. The constructor creates
 * the Java instance unless a handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AlroNo.Android.Tracing;

namespace AlroNo.Android.Measurements.Consumers
{
	[Register ("com/newrelic/agent/android/measurement/consumer/SummaryMetricMeasurementConsumer", DoNotGenerateAcw=true)]
	public class SummaryMetricMeasurementConsumer : global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer, ITraceLifecycleAware
	{
		/// <summary>
		/// new hides the parent consumer's cache, so every method lookup in this type is made
		/// against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/SummaryMetricMeasurementConsumer", typeof (SummaryMetricMeasurementConsumer));

		/// <summary>
		/// JNI handle of this Java class, read from the cached peer type on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own cache, so members looked up through JniPeerMembers resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this bound class and its managed type as the threshold for the runtime base
		/// object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, with transfer stating who owns javaReference
		/// afterwards.
		/// </summary>
		protected SummaryMetricMeasurementConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once on first request, then reused for every Java call to formatMetricName on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_formatMetricName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFormatMetricName_Ljava_lang_String_Handler ()
		{
			if (cb_formatMetricName_Ljava_lang_String_ == null)
				cb_formatMetricName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatMetricName_Ljava_lang_String_);
			return cb_formatMetricName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking ownership and calls the managed
		/// FormatMetricName, which may be an override. It then builds a new Java string from the
		/// result and returns that local reference to the Java caller.
		/// </summary>
		static IntPtr n_FormatMetricName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			SummaryMetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<SummaryMetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.FormatMetricName (name));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// onEnterMethod and onExitMethod carry no arguments, so their delegates take only the JNI
		/// environment and object handles.
		/// </summary>
		static Delegate cb_onEnterMethod;
#pragma warning disable 0169
		static Delegate GetOnEnterMethodHandler ()
		{
			if (cb_onEnterMethod == null)
				cb_onEnterMethod = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnterMethod);
			return cb_onEnterMethod;
		}

		/// <summary>
		/// Looks up the managed peer without taking the reference and calls the virtual
		/// OnEnterMethod.
		/// </summary>
		static void n_OnEnterMethod (IntPtr jnienv, IntPtr native__this)
		{
			SummaryMetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<SummaryMetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterMethod ();
		}
#pragma warning restore 0169

		static Delegate cb_onExitMethod;
#pragma warning disable 0169
		static Delegate GetOnExitMethodHandler ()
		{
			if (cb_onExitMethod == null)
				cb_onExitMethod = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnExitMethod);
			return cb_onExitMethod;
		}

		/// <summary>
		/// Same pattern as n_OnEnterMethod, dispatching to the virtual OnExitMethod.
		/// </summary>
		static void n_OnExitMethod (IntPtr jnienv, IntPtr native__this)
		{
			SummaryMetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<SummaryMetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnExitMethod ();
		}
#pragma warning restore 0169

		static Delegate cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
		static Delegate GetOnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
		{
			if (cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
				cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
			return cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		}

		/// <summary>
		/// Wraps the incoming trace handle without taking ownership before calling OnTraceComplete.
		/// The rename and start callbacks below follow the same steps.
		/// </summary>
		static void n_OnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityTrace)
		{
			SummaryMetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<SummaryMetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Tracing.ActivityTrace activityTrace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_activityTrace, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceComplete (activityTrace);
		}
#pragma warning restore 0169

		static Delegate cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
		static Delegate GetOnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
		{
			if (cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
				cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
			return cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		}

		static void n_OnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityTrace)
		{
			SummaryMetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<SummaryMetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Tracing.ActivityTrace activityTrace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_activityTrace, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceRename (activityTrace);
		}
#pragma warning restore 0169

		static Delegate cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
		static Delegate GetOnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
		{
			if (cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
				cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
			return cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		}

		static void n_OnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityTrace)
		{
			SummaryMetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<SummaryMetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Tracing.ActivityTrace activityTrace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_activityTrace, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceStart (activityTrace);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='SummaryMetricMeasurementConsumer']/constructor[@name='SummaryMetricMeasurementConsumer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SummaryMetricMeasurementConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so no new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes no arguments, so null is passed as the argument array.
			const string __id = "()V";
			// StartCreateInstance allocates the object for the runtime type. SetHandle must bind
			// it before FinishCreateInstance runs the constructor, so any call back into managed
			// code during construction finds this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("formatMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatMetricName_Ljava_lang_String_Handler")]
		protected override unsafe string FormatMetricName (string? name)
		{
			// The managed name is turned into a new local Java string. The finally block deletes
			// it whether or not the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "formatMetricName.(Ljava/lang/String;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reads the returned Java string into a managed string, and TransferLocalRef
				// releases its local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("onEnterMethod", "()V", "GetOnEnterMethodHandler")]
		public virtual unsafe void OnEnterMethod ()
		{
			// Forwards to Java's onEnterMethod. There are no arguments and no result to marshal,
			// so null is passed for the arguments.
			const string __id = "onEnterMethod.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("onExitMethod", "()V", "GetOnExitMethodHandler")]
		public virtual unsafe void OnExitMethod ()
		{
			// Same forwarding as OnEnterMethod, for the exit event.
			const string __id = "onExitMethod.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("onTraceComplete", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler")]
		public virtual unsafe void OnTraceComplete (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
		{
			// A null activityTrace is sent to Java as a null reference. Otherwise its Handle is
			// passed directly, because ActivityTrace is itself a bound Java object.
			const string __id = "onTraceComplete.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activityTrace == null ? IntPtr.Zero : activityTrace.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("onTraceRename", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler")]
		public virtual unsafe void OnTraceRename (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
		{
			// Same marshalling as OnTraceComplete, used for the rename event.
			const string __id = "onTraceRename.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activityTrace == null ? IntPtr.Zero : activityTrace.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("onTraceStart", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler")]
		public virtual unsafe void OnTraceStart (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
		{
			// Same marshalling again, used for the start event.
			const string __id = "onTraceStart.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activityTrace == null ? IntPtr.Zero : activityTrace.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
