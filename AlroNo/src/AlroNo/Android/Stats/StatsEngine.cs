/*
 * Exposes a Java statistics object to C#: static calls toggle, reset or populate it and fetch a
 * shared instance, while instance calls count named events, record float samples and timings, and
 * read the map holding results. Calls from C# turn strings into temporary JNI references, call the
 * Java method through _members, and free those references afterwards. The virtual members can be
 * overridden in a managed subclass: each names a handler in its Register attribute, that handler
 * lazily builds a delegate to a static n_ method, and Java invokes that method, which finds the
 * managed object and calls the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Stats
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']"
  [global::Android.Runtime.Register ("com/newrelic/agent/android/stats/StatsEngine", DoNotGenerateAcw=true)]
  public class StatsEngine : AlroNo.Android.Harvests.HarvestAdapter
  {
    /// <summary>
    /// Declared first here; all other members reach Java through it, keyed by "name.signature"
    /// strings that must match the Java declarations exactly.
    /// </summary>
    internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/stats/StatsEngine", typeof (StatsEngine));

    /// <summary>
    /// Java class handle for StatsEngine; new hides the one inherited from the base wrapper.
    /// </summary>
    internal static new nint class_ref
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
      get { return _members; }
    }

    /// <summary>
    /// The runtime compares these with an instance's real type, so a managed subclass is told apart
    /// from this wrapper when dispatching.
    /// </summary>
    protected override nint ThresholdClass
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType
    {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Protected, so only the runtime and subclasses wrap existing references; no public
    /// constructor is offered, and Get or Instance supply an object.
    /// </summary>
    protected StatsEngine(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

#pragma warning disable 0169
    static Delegate cb_getStatsMap;
#pragma warning restore 0169

    static Delegate GetGetStatsMapHandler ()
    {
      // Built once and reused, so every later request returns the same delegate, kept alive by
      // this static field.
      if (cb_getStatsMap == null)
        cb_getStatsMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatsMap);
      return cb_getStatsMap;
    }

    static IntPtr n_GetStatsMap (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer because the reference passed in by Java belongs to the caller and must not
      // be released by the wrapper.
      global::AlroNo.Android.Stats.StatsEngine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // ToLocalJniHandle gives Java a new local reference to the map returned by the possibly
      // overridden StatsMap.
      return JNIEnv.ToLocalJniHandle (__this.StatsMap);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='getStatsMap' and count(parameter)=0]"
    public virtual unsafe global::Java.Util.Concurrent.ConcurrentHashMap StatsMap
    {
      [Register ("getStatsMap", "()Ljava/util/concurrent/ConcurrentHashMap;", "GetGetStatsMapHandler")]
      get
      {
        // InvokeVirtualObjectMethod dispatches to the Java getStatsMap, and TransferLocalRef lets
        // the wrapper take over the returned reference.
        return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatsMap.()Ljava/util/concurrent/ConcurrentHashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='disable' and count(parameter)=0]"
    [Register ("disable", "()V", "")]
    public static unsafe void Disable ()
    {
      // A static Java call with no parameters, so no instance is needed and null is passed for the
      // argument array.
      _members.StaticMethods.InvokeVoidMethod ("disable.()V", null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='enable' and count(parameter)=0]"
    [Register ("enable", "()V", "")]
    public static unsafe void Enable ()
    {
      _members.StaticMethods.InvokeVoidMethod ("enable.()V", null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='get' and count(parameter)=0]"
    [Register ("get", "()Lcom/newrelic/agent/android/stats/StatsEngine;", "")]
    public static unsafe global::AlroNo.Android.Stats.StatsEngine Get ()
    {
      // Calls the Java get method each time, whereas Instance reads the INSTANCE field directly;
      // both wrap the result with TransferLocalRef.
      return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (_members.StaticMethods.InvokeObjectMethod ("get.()Lcom/newrelic/agent/android/stats/StatsEngine;", null).Handle, JniHandleOwnership.TransferLocalRef);
    }

#pragma warning disable 0169
    static Delegate cb_inc_Ljava_lang_String_;
#pragma warning restore 0169

    static Delegate GetInc_Ljava_lang_String_Handler ()
    {
      if (cb_inc_Ljava_lang_String_ == null)
        cb_inc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Inc_Ljava_lang_String_);
      return cb_inc_Ljava_lang_String_;
    }

    /// <summary>
    /// Java supplies name as a JNI string reference; GetString copies it into a C# string without
    /// taking ownership, then the virtual Inc runs so a managed override is used.
    /// </summary>
    static void n_Inc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
    {
      global::AlroNo.Android.Stats.StatsEngine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
      __this.Inc (name);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='inc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("inc", "(Ljava/lang/String;)V", "GetInc_Ljava_lang_String_Handler")]
    public virtual unsafe void Inc (string name)
    {
      // NewString creates a local reference; the finally block deletes it even when the Java call
      // throws, so repeated calls do not pile up local references.
      IntPtr native_name = JNIEnv.NewString (name);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_name);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("inc.(Ljava/lang/String;)V", this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_name);
      }
    }

#pragma warning disable 0169
    static Delegate cb_inc_Ljava_lang_String_J;
#pragma warning restore 0169

    static Delegate GetInc_Ljava_lang_String_JHandler ()
    {
      if (cb_inc_Ljava_lang_String_J == null)
        cb_inc_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Inc_Ljava_lang_String_J);
      return cb_inc_Ljava_lang_String_J;
    }

    /// <summary>
    /// count arrives as a Java long, the J in the signature, and needs no conversion before
    /// reaching the override.
    /// </summary>
    static void n_Inc_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_name, long count)
    {
      global::AlroNo.Android.Stats.StatsEngine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
      __this.Inc (name, count);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='inc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
    [Register ("inc", "(Ljava/lang/String;J)V", "GetInc_Ljava_lang_String_JHandler")]
    public virtual unsafe void Inc (string name, long count)
    {
      IntPtr native_name = JNIEnv.NewString (name);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_name);
        // count must stay a 64-bit long to match the J in the signature string; the signature and
        // argument types have to change together.
        __args [1] = new JniArgumentValue (count);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("inc.(Ljava/lang/String;J)V", this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_name);
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/field[@name='INSTANCE']"
    [Register ("INSTANCE")]
    public static global::AlroNo.Android.Stats.StatsEngine Instance
    {
      get {
        // Reads the Java static field on every access instead of keeping it here, so a change on
        // the Java side shows up on the next read.
        return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/newrelic/agent/android/stats/StatsEngine;").Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/field[@name='enabled']"
    [Register ("enabled")]
    public bool Enabled {
      get {
        // Reads and writes the Java instance field directly through JNI field access, bypassing
        // any Java method; the static Enable and Disable instead call Java methods and take no
        // instance.
        return _members.InstanceFields.GetBooleanValue ("enabled.Z", this);
      }
      set {
        _members.InstanceFields.SetValue ("enabled.Z", this, value);
      }
    }


    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='populateMetrics' and count(parameter)=0]"
    [Register ("populateMetrics", "()V", "")]
    public static unsafe void PopulateMetrics ()
    {
      // Like Reset below, a parameterless static Java call; any result stays on the Java side.
      _members.StaticMethods.InvokeVoidMethod ("populateMetrics.()V", null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='reset' and count(parameter)=0]"
    [Register ("reset", "()V", "")]
    public static unsafe void Reset ()
    {
      _members.StaticMethods.InvokeVoidMethod ("reset.()V", null);
    }

#pragma warning disable 0169
    static Delegate cb_sample_Ljava_lang_String_F;
#pragma warning restore 0169

    static Delegate GetSample_Ljava_lang_String_FHandler ()
    {
      if (cb_sample_Ljava_lang_String_F == null)
        cb_sample_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_Sample_Ljava_lang_String_F);
      return cb_sample_Ljava_lang_String_F;
    }

    /// <summary>
    /// value arrives as a Java float, the F in the signature, which has the same 32-bit layout as a
    /// C# float.
    /// </summary>
    static void n_Sample_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_name, float value)
    {
      global::AlroNo.Android.Stats.StatsEngine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
      __this.Sample (name, value);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='sample' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
    [Register ("sample", "(Ljava/lang/String;F)V", "GetSample_Ljava_lang_String_FHandler")]
    public virtual unsafe void Sample (string name, float value)
    {
      IntPtr native_name = JNIEnv.NewString (name);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_name);
        // Passed as F; changing the C# parameter type without changing the signature string would
        // send a mismatched value.
        __args [1] = new JniArgumentValue (value);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("sample.(Ljava/lang/String;F)V", this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_name);
      }
    }

#pragma warning disable 0169
    static Delegate cb_sampleTimeMs_Ljava_lang_String_J;
#pragma warning restore 0169

    static Delegate GetSampleTimeMs_Ljava_lang_String_JHandler ()
    {
      if (cb_sampleTimeMs_Ljava_lang_String_J == null)
        cb_sampleTimeMs_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SampleTimeMs_Ljava_lang_String_J);
      return cb_sampleTimeMs_Ljava_lang_String_J;
    }

    /// <summary>
    /// time is a Java long handed straight to the SampleTimeMs override.
    /// </summary>
    static void n_SampleTimeMs_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_name, long time)
    {
      global::AlroNo.Android.Stats.StatsEngine __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Stats.StatsEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
      __this.SampleTimeMs (name, time);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.stats']/class[@name='StatsEngine']/method[@name='sampleTimeMs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
    [Register ("sampleTimeMs", "(Ljava/lang/String;J)V", "GetSampleTimeMs_Ljava_lang_String_JHandler")]
    public virtual unsafe void SampleTimeMs (string name, long time)
    {
      IntPtr native_name = JNIEnv.NewString (name);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_name);
        __args [1] = new JniArgumentValue (time);
        // The millisecond unit comes only from the Java method name; the value is passed through
        // unchanged.
        _members.InstanceMethods.InvokeVirtualVoidMethod ("sampleTimeMs.(Ljava/lang/String;J)V", this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_name);
      }
    }
  }
}
