/*
 * Wraps a Java object that implements the trace-field interface, so managed code can call
 * _nr_setTrace on it through JNI. It also supplies the static callback Java uses to reach a
 * managed implementation. The constructor validates the handle and pins a global reference to the
 * object's class. Method IDs are looked up on that class on first use and cached, and Dispose
 * releases the class reference before the base object.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace AlroNo.Android.Api.V2
{
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceFieldInterface']"
  [Register ("com/newrelic/agent/android/api/v2/TraceFieldInterface", DoNotGenerateAcw=true)]
  internal class ITraceFieldInterfaceInvoker : global::Java.Lang.Object, ITraceFieldInterface
  {
    internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/v2/TraceFieldInterface", typeof (ITraceFieldInterfaceInvoker));

    /// <summary>
    /// The interface class itself, used only by Validate; method lookups go through class_ref, the
    /// concrete class of the wrapped object.
    /// </summary>
    static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    IntPtr class_ref;

    public static ITraceFieldInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<ITraceFieldInterface> (handle, transfer);
    }

    /// <summary>
    /// Runs before the base constructor takes the handle, so an object that does not implement the
    /// interface throws InvalidCastException naming both types instead of producing a wrapper.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.api.v2.TraceFieldInterface"));
      return handle;
    }

    /// <summary>
    /// Clears class_ref after deleting it, so a second Dispose does not delete the same global
    /// reference twice.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public ITraceFieldInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // The local class reference is promoted to a global one and freed at once, because local
      // references last only for the current JNI call.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

#pragma warning disable 0169
    static Delegate cb__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_;
#pragma warning restore 0169

    /// <summary>
    /// Builds the JNI-callable delegate on first request and returns the same one afterwards.
    /// </summary>
    static Delegate Get_nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_Handler ()
    {
      if (cb__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_ == null)
        cb__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_);
      return cb__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_;
    }

    /// <summary>
    /// Entry point from Java: resolves the receiver and the argument to managed peers without
    /// taking ownership of the handles, then calls the managed _nr_setTrace.
    /// </summary>
    static void n__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::AlroNo.Android.Api.V2.ITraceFieldInterface __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.V2.ITraceFieldInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::AlroNo.Android.Tracing.Trace p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Trace> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this._nr_setTrace (p0);
    }

    IntPtr id__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_;

    public unsafe void _nr_setTrace (global::AlroNo.Android.Tracing.Trace p0)
    {
      if (id__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_ == IntPtr.Zero)
        id__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_ = JNIEnv.GetMethodID (class_ref, "_nr_setTrace", "(Lcom/newrelic/agent/android/tracing/Trace;)V");
      JValue* __args = stackalloc JValue [1];
      // A null trace is passed to Java as a null reference (IntPtr.Zero).
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_, __args);
    }

  }
}
