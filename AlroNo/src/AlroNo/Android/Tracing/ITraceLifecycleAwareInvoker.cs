/*
 * Wraps a Java object that implements the TraceLifecycleAware interface so managed code can use it
 * as ITraceLifecycleAware, and routes calls in both directions. Managed calls such as OnTraceStart
 * look up the Java method ID once per instance, against the object's runtime class, and then call
 * it through JNI. In the other direction, the static n_ methods take a Java call, find the managed
 * peer for the Java object and forward the call to it. The constructor checks the handle's type
 * and pins a global reference to the runtime class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Tracing
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/interface[@name='TraceLifecycleAware']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/tracing/TraceLifecycleAware", DoNotGenerateAcw=true)]
	internal class ITraceLifecycleAwareInvoker : global::Java.Lang.Object, global::AlroNo.Android.Tracing.ITraceLifecycleAware {
		/// <summary>
		/// Handle of the interface class itself, taken from _members. Validate uses it for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface.
		/// Method IDs are resolved against it. It is created in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for the handle. transfer states whether the caller's
		/// reference is handed over.
		/// </summary>
		public static global::AlroNo.Android.Tracing.ITraceLifecycleAware GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ITraceLifecycleAware> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the base constructor ever receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.tracing.TraceLifecycleAware"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITraceLifecycleAwareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global one that can live as long as this wrapper, and
			// then the local is deleted at once so it does not hold a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and then reused, so every later request gets the same delegate
		/// instance.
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
		/// Entry point for a call arriving from Java. DoNotTransfer leaves ownership of
		/// native__this with the caller, and the call is then dispatched to whatever managed
		/// ITraceLifecycleAware is found for it.
		/// </summary>
		static void n_OnEnterMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Tracing.ITraceLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ITraceLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterMethod ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache. IntPtr.Zero means the method has not been looked up yet, so
		/// GetMethodID runs only on the first call.
		/// </summary>
		IntPtr id_onEnterMethod;
		public void OnEnterMethod ()
		{
			if (id_onEnterMethod == IntPtr.Zero)
				id_onEnterMethod = JNIEnv.GetMethodID (class_ref, "onEnterMethod", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onEnterMethod);
		}

		static Delegate cb_onExitMethod;
#pragma warning disable 0169
		static Delegate GetOnExitMethodHandler ()
		{
			if (cb_onExitMethod == null)
				cb_onExitMethod = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnExitMethod);
			return cb_onExitMethod;
		}

		static void n_OnExitMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Tracing.ITraceLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ITraceLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnExitMethod ();
		}
#pragma warning restore 0169

		IntPtr id_onExitMethod;
		public void OnExitMethod ()
		{
			if (id_onExitMethod == IntPtr.Zero)
				id_onExitMethod = JNIEnv.GetMethodID (class_ref, "onExitMethod", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onExitMethod);
		}

		/// <summary>
		/// Same caching pattern as cb_onEnterMethod, here for the callback that carries one
		/// ActivityTrace argument.
		/// </summary>
		static Delegate cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
		static Delegate GetOnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
		{
			if (cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
				cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
			return cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		}

		static void n_OnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Tracing.ITraceLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ITraceLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ActivityTrace argument is also wrapped with DoNotTransfer, so the Java caller
			// keeps its own reference to it.
			global::AlroNo.Android.Tracing.ActivityTrace p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		public unsafe void OnTraceComplete (global::AlroNo.Android.Tracing.ActivityTrace p0)
		{
			if (id_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == IntPtr.Zero)
				id_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNIEnv.GetMethodID (class_ref, "onTraceComplete", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V");
			// A single JValue on the stack carries the one argument. A null p0 is sent as
			// IntPtr.Zero, which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_, __args);
		}

		static Delegate cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
		static Delegate GetOnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
		{
			if (cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
				cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
			return cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		}

		/// <summary>
		/// Mirrors the other n_ callbacks: it resolves both the receiver and the ActivityTrace,
		/// then forwards to OnTraceRename.
		/// </summary>
		static void n_OnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Tracing.ITraceLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ITraceLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Tracing.ActivityTrace p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceRename (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		public unsafe void OnTraceRename (global::AlroNo.Android.Tracing.ActivityTrace p0)
		{
			if (id_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == IntPtr.Zero)
				id_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNIEnv.GetMethodID (class_ref, "onTraceRename", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_, __args);
		}

		static Delegate cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
		static Delegate GetOnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
		{
			if (cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
				cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
			return cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		}

		/// <summary>
		/// Java-to-managed entry for onTraceStart, built the same way as the other two
		/// single-argument callbacks.
		/// </summary>
		static void n_OnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Tracing.ITraceLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ITraceLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Tracing.ActivityTrace p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
		public unsafe void OnTraceStart (global::AlroNo.Android.Tracing.ActivityTrace p0)
		{
			if (id_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == IntPtr.Zero)
				id_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNIEnv.GetMethodID (class_ref, "onTraceStart", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V");
			// Same one-slot argument packing as OnTraceComplete. Null again maps to a Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_, __args);
		}

		/// <summary>
		/// Binds the JNI type name to this invoker type. It supplies java_class_ref, JniPeerMembers
		/// and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/tracing/TraceLifecycleAware", typeof (ITraceLifecycleAwareInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class_ref, not the interface class, so lookups that go through the
		/// threshold class resolve against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
