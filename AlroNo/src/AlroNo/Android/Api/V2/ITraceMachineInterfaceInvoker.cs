/*
 * Wraps a Java object implementing the trace-machine interface and exposes three read-only
 * queries: current thread ID, current thread name and whether the caller is on the UI thread. Each
 * getter looks up its JNI method ID on the wrapped object's class the first time it runs, caches
 * it in an instance field, then calls through JNI. Each static n_ method is the reverse path,
 * turning a Java call into a read of the managed property. Validate, the global class reference
 * and Dispose follow the same lifecycle as ITraceFieldInterfaceInvoker.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace AlroNo.Android.Api.V2
{
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceMachineInterface']"
  [Register ("com/newrelic/agent/android/api/v2/TraceMachineInterface", DoNotGenerateAcw=true)]
  internal class ITraceMachineInterfaceInvoker : global::Java.Lang.Object, ITraceMachineInterface
  {
    internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/v2/TraceMachineInterface", typeof (ITraceMachineInterfaceInvoker));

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

    /// <summary>
    /// Global reference to the wrapped object's concrete class, owned by this instance and released
    /// in Dispose.
    /// </summary>
    IntPtr class_ref;

    public static ITraceMachineInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<ITraceMachineInterface> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.api.v2.TraceMachineInterface"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    /// <summary>
    /// Validate runs first, as the base-constructor argument, so the class lookup below happens
    /// only for a handle of the right type.
    /// </summary>
    public ITraceMachineInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

#pragma warning disable 0169
    /// <summary>
    /// Delegate cache shared by all instances, filled lazily by the matching Get...Handler method.
    /// </summary>
    static Delegate cb_getCurrentThreadId;
#pragma warning restore 0169

    static Delegate GetGetCurrentThreadIdHandler ()
    {
      if (cb_getCurrentThreadId == null)
        cb_getCurrentThreadId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentThreadId);
      return cb_getCurrentThreadId;
    }

    static long n_GetCurrentThreadId (IntPtr jnienv, IntPtr native__this)
    {
      global::AlroNo.Android.Api.V2.ITraceMachineInterface __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.V2.ITraceMachineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.CurrentThreadId;
    }

    IntPtr id_getCurrentThreadId;
    public unsafe long CurrentThreadId {
      get {
        // Cached per instance, so the lookup by name and the ()J signature happens once per
        // wrapper rather than on every read.
        if (id_getCurrentThreadId == IntPtr.Zero)
          id_getCurrentThreadId = JNIEnv.GetMethodID (class_ref, "getCurrentThreadId", "()J");
        return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentThreadId);
      }
    }

#pragma warning disable 0169
    static Delegate cb_getCurrentThreadName;
#pragma warning restore 0169

    static Delegate GetGetCurrentThreadNameHandler ()
    {
      if (cb_getCurrentThreadName == null)
        cb_getCurrentThreadName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentThreadName);
      return cb_getCurrentThreadName;
    }

    static IntPtr n_GetCurrentThreadName (IntPtr jnienv, IntPtr native__this)
    {
      global::AlroNo.Android.Api.V2.ITraceMachineInterface __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.V2.ITraceMachineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The managed string goes back to Java as a newly created Java string reference.
      return JNIEnv.NewString (__this.CurrentThreadName);
    }

    IntPtr id_getCurrentThreadName;
    public unsafe string CurrentThreadName {
      get {
        if (id_getCurrentThreadName == IntPtr.Zero)
          id_getCurrentThreadName = JNIEnv.GetMethodID (class_ref, "getCurrentThreadName", "()Ljava/lang/String;");
        // TransferLocalRef lets GetString free the local reference returned by CallObjectMethod
        // once the managed string is built, so repeated reads do not pile up local references.
        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentThreadName), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    static Delegate cb_isUIThread;
#pragma warning restore 0169

    static Delegate GetIsUIThreadHandler ()
    {
      if (cb_isUIThread == null)
        cb_isUIThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUIThread);
      return cb_isUIThread;
    }

    /// <summary>
    /// The boolean returned to Java comes straight from the managed IsUIThread property of the peer
    /// resolved from native__this.
    /// </summary>
    static bool n_IsUIThread (IntPtr jnienv, IntPtr native__this)
    {
      global::AlroNo.Android.Api.V2.ITraceMachineInterface __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.V2.ITraceMachineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.IsUIThread;
    }

    IntPtr id_isUIThread;
    public unsafe bool IsUIThread {
      get {
        if (id_isUIThread == IntPtr.Zero)
          id_isUIThread = JNIEnv.GetMethodID (class_ref, "isUIThread", "()Z");
        return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isUIThread);
      }
    }
  }
}
