/*
 * Wraps a Java object that has a no-argument constructor and three parameterless methods, tic, toc
 * and peek, the last two returning a Java long. Each call from C# goes through _members to the
 * Java method. The class and its methods are overridable, so each virtual method also has a
 * handler that Java uses to reach a managed override through a static n_ method. Any state these
 * methods keep lives in the Java object, so calls on one instance share it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Stats
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='TicToc']"
  [Register("com/newrelic/agent/android/stats/TicToc", DoNotGenerateAcw = true)]
  public class TicToc : global::Java.Lang.Object
  {
    internal static new nint class_ref
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
      get { return _members; }
    }

    protected override nint ThresholdClass
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType
    {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Subclasses and the runtime pass an existing Java reference here instead of creating a new
    /// Java object.
    /// </summary>
    protected TicToc(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/newrelic/agent/android/stats/TicToc", typeof (TicToc));

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='TicToc']/constructor[@name='TicToc' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe TicToc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Already bound by the runtime, so no Java object is created.
      if (Handle != IntPtr.Zero)
        return;

      JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

#pragma warning disable 0169
    static Delegate cb_peek;
#pragma warning restore 0169

    static Delegate GetPeekHandler ()
    {
      // Built on first request and reused afterwards; the delegate takes the JNI environment and
      // the Java object and returns a long.
      if (cb_peek == null)
        cb_peek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Peek);
      return cb_peek;
    }

    static long n_Peek (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer leaves the caller's reference with Java; the wrapper found may be a
      // subclass, in which case its Peek override runs.
      global::AlroNo.Android.Stats.TicToc __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.TicToc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Peek ();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='TicToc']/method[@name='peek' and count(parameter)=0]"
    [Register ("peek", "()J", "GetPeekHandler")]
    public virtual unsafe long Peek ()
    {
      // InvokeVirtualInt64Method matches the J return type, and the 64-bit result is returned
      // unchanged.
      long __result = _members.InstanceMethods.InvokeVirtualInt64Method ("peek.()J", this, null);
      return __result;
    }

#pragma warning disable 0169
    static Delegate cb_tic;
#pragma warning restore 0169

    static Delegate GetTicHandler ()
    {
      if (cb_tic == null)
        cb_tic = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Tic);
      return cb_tic;
    }

    static void n_Tic (IntPtr jnienv, IntPtr native__this)
    {
      global::AlroNo.Android.Stats.TicToc __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.TicToc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Tic ();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='TicToc']/method[@name='tic' and count(parameter)=0]"
    [Register ("tic", "()V", "GetTicHandler")]
    public virtual unsafe void Tic ()
    {
      // Tic returns nothing to C#, so any effect is visible only through later Toc or Peek
      // results.
      _members.InstanceMethods.InvokeVirtualVoidMethod ("tic.()V", this, null);
    }

#pragma warning disable 0169
    static Delegate cb_toc;
#pragma warning restore 0169

    static Delegate GetTocHandler ()
    {
      if (cb_toc == null)
        cb_toc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Toc);
      return cb_toc;
    }

    static long n_Toc (IntPtr jnienv, IntPtr native__this)
    {
      global::AlroNo.Android.Stats.TicToc __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.TicToc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Toc ();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='TicToc']/method[@name='toc' and count(parameter)=0]"
    [Register ("toc", "()J", "GetTocHandler")]
    public virtual unsafe long Toc ()
    {
      // Like Peek, the 64-bit result of the Java method is returned as is.
      long __result = _members.InstanceMethods.InvokeVirtualInt64Method ("toc.()J", this, null);
      return __result;
    }
  }
}
