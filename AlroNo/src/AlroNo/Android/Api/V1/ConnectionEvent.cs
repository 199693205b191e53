/*
 * Wraps a Java event object, a subclass of java.util.EventObject, so C# code can create one from a
 * source object, optionally with a connection state, and read that state back. Every call reaches
 * Java through the shared static _members, which resolves each "name.signature" key to a Java
 * constructor or method. Construction always runs in the same order: create the Java object, bind
 * this wrapper to its handle, then finish the Java constructor call.
 */
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V1
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.api.v1']/class[@name='ConnectionEvent']"
  [Register("com/newrelic/agent/android/api/v1/ConnectionEvent", DoNotGenerateAcw = true)]
  public sealed class ConnectionEvent : global::Java.Util.EventObject
  {
    /// <summary>
    /// Handle of the Java class, taken from _members so all instances share one lookup; new hides
    /// the base class member of the same name.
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
    /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper binds,
    /// which the runtime compares with an instance's actual type when choosing how to dispatch
    /// calls.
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
    /// Used by the runtime to wrap an existing Java reference; transfer says whether this wrapper
    /// takes over that reference.
    /// </summary>
    internal ConnectionEvent(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/api/v1/ConnectionEvent", typeof(ConnectionEvent));

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.api.v1']/class[@name='ConnectionEvent']/constructor[@name='ConnectionEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
    [Register(".ctor", "(Ljava/lang/Object;)V", "")]
    public unsafe ConnectionEvent(global::Java.Lang.Object source) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Handle is already set when the runtime is wrapping an existing Java object, so a second
      // Java instance must not be created.
      if (Handle != System.IntPtr.Zero)
        return;

      JniArgumentValue* __args = stackalloc JniArgumentValue[1];
      // A null source goes to Java as a null reference, which the java.util.EventObject
      // constructor rejects with IllegalArgumentException.
      __args[0] = new JniArgumentValue(source == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)source).Handle);
      JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Object;)V", ((object)this).GetType(), __args);
      // Binds the new object before FinishCreateInstance runs, since that step needs this wrapper
      // attached; TransferLocalRef hands the wrapper the local reference from StartCreateInstance.
      SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Object;)V", this, __args);
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.api.v1']/class[@name='ConnectionEvent']/constructor[@name='ConnectionEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.newrelic.agent.android.api.common.ConnectionState']]"
    [Register(".ctor", "(Ljava/lang/Object;Lcom/newrelic/agent/android/api/common/ConnectionState;)V", "")]
    public unsafe ConnectionEvent(global::Java.Lang.Object source, global::AlroNo.Android.Api.Common.ConnectionState connectionState) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != System.IntPtr.Zero)
        return;

      JniArgumentValue* __args = stackalloc JniArgumentValue[2];
      __args[0] = new JniArgumentValue(source == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)source).Handle);
      // Casting to object forces a plain reference check against null, so no overloaded equality
      // operator is involved.
      __args[1] = new JniArgumentValue((object)connectionState == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)connectionState).Handle);
      JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Object;Lcom/newrelic/agent/android/api/common/ConnectionState;)V", ((object)this).GetType(), __args);
      SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Object;Lcom/newrelic/agent/android/api/common/ConnectionState;)V", this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.v1']/class[@name='ConnectionEvent']/method[@name='getConnectionState' and count(parameter)=0]"
    public unsafe global::AlroNo.Android.Api.Common.ConnectionState ConnectionState
    {
      [Register("getConnectionState", "()Lcom/newrelic/agent/android/api/common/ConnectionState;", "")]
      get
      {
        const string __id = "getConnectionState.()Lcom/newrelic/agent/android/api/common/ConnectionState;";
        // The returned local reference is handed to GetObject to wrap; a Java null comes back as a
        // C# null.
        return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.Common.ConnectionState>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
  }
}
