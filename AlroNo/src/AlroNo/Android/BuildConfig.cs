/*
 * Mirrors a Java class of build constants as C# constants, and lets C# create an instance of that
 * class through its no-argument Java constructor. The values are never read from Java at run time;
 * each Register attribute only names the Java field a constant corresponds to. Because they are C#
 * const, they are copied into calling assemblies when those are built, so a changed value reaches
 * only callers that are rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']"
  [Register("com/newrelic/agent/android/BuildConfig", DoNotGenerateAcw = true)]
  public sealed class BuildConfig : global::Java.Lang.Object
  {
    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
    [Register("APPLICATION_ID")]
    public const string ApplicationId = "com.newrelic.agent.android";

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
    [Register("BUILD_TYPE")]
    public const string BuildType = "release";

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/field[@name='DEBUG']"
    [Register("DEBUG")]
    public const bool Debug = false;

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/field[@name='FLAVOR']"
    [Register("FLAVOR")]
    public const string Flavor = "";

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
    [Register("VERSION_CODE")]
    public const int VersionCode = 1;

    // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
    [Register("VERSION_NAME")]
    public const string VersionName = "1.0";

    /// <summary>
    /// Java class handle, looked up once through _members and shared by every instance.
    /// </summary>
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
    /// Runtime entry point for wrapping an existing Java reference without running the Java
    /// constructor.
    /// </summary>
    internal BuildConfig(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    /// <summary>
    /// Static, so the class and member lookups it resolves are shared; the string must match the
    /// Java class name exactly, or calls through this class cannot be resolved.
    /// </summary>
    internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/newrelic/agent/android/BuildConfig", typeof (BuildConfig));

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero Handle means the runtime already bound this wrapper to a Java object, so
      // construction stops here.
      if (Handle != IntPtr.Zero)
        return;

      // With no constructor arguments, null is passed for the argument array to both
      // StartCreateInstance and FinishCreateInstance.
      JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }
  }
}
