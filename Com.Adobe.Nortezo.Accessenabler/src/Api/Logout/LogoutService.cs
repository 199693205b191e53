/*
 * Exposes a Java logout-service class to managed code. CompleteLogout and DoLogout call the Java
 * methods of the same names over JNI, and Instance wraps the object returned by the Java static
 * getInstance. For each of the two methods, a lazily created, cached delegate routes Java calls
 * into an n_ handler. That handler finds the managed wrapper and calls the virtual method, so a
 * managed subclass can override either method. All JNI lookups go through the static _members
 * table bound to the Java class name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Logout
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.logout']/class[@name='LogoutService']"
    [global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/logout/LogoutService", DoNotGenerateAcw = true)]
    public partial class LogoutService : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the Java class taken from _members; hides the inherited member of the same
        /// name.
        /// </summary>
        internal static new nint class_ref { 
            get { return _members.JniPeerType.PeerReference.Handle; } 
        }

        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an already existing Java logout-service object, with
        /// transfer deciding who owns the given reference.
        /// </summary>
        protected LogoutService (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.logout']/class[@name='LogoutService']/constructor[@name='LogoutService' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe LogoutService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already set when the runtime builds this wrapper for an existing Java instance, in
            // which case no new Java object is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {

                // The handle is bound before FinishCreateInstance runs, so Java callbacks made
                // during construction already find this wrapper.
                var __h = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // TransferLocalRef: the wrapper takes over the local reference and keeps its own
                // lasting one.
                SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached completeLogout delegate; the static field keeps it from being collected while
        /// Java can still call it.
        /// </summary>
        static Delegate? cb_completeLogout;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by CompleteLogout's Register attribute, used when a managed subclass
        /// overrides that method.
        /// </summary>
        static Delegate GetCompleteLogoutHandler ()
        {
            if (cb_completeLogout == null)
                cb_completeLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CompleteLogout);
            return cb_completeLogout;
        }

        static void n_CompleteLogout (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference to this object belongs to the JNI caller.
            global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.LogoutService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.LogoutService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Virtual call, so the managed override runs.
            __this.CompleteLogout ();
        }
#pragma warning restore 0169

        static Delegate? cb_doLogout;
#pragma warning disable 0169
        /// <summary>
        /// Same connector pattern, here for doLogout.
        /// </summary>
        static Delegate GetDoLogoutHandler ()
        {
            if (cb_doLogout == null)
                cb_doLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoLogout);
            return cb_doLogout;
        }

        static void n_DoLogout (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.LogoutService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.LogoutService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DoLogout ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read calls the Java static getInstance and wraps the returned reference, taking
        /// over its local reference; GetObject reuses an existing wrapper for the same Java object.
        /// </summary>
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.LogoutService Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.logout']/class[@name='LogoutService']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/logout/LogoutService;", "")]
            get {
                const string __id = "getInstance.()Lcom/adobe/nortezo/accessenabler/api/logout/LogoutService;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.LogoutService> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.logout']/class[@name='LogoutService']/method[@name='completeLogout' and count(parameter)=0]"
        [Register ("completeLogout", "()V", "GetCompleteLogoutHandler")]
        public virtual unsafe void CompleteLogout ()
        {
            const string __id = "completeLogout.()V";

                // With no parameters, null is passed instead of an argument array; from a managed
                // subclass the call goes non-virtually to this class's Java method, which keeps
                // base.CompleteLogout from re-entering the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.logout']/class[@name='LogoutService']/method[@name='doLogout' and count(parameter)=0]"
        [Register ("doLogout", "()V", "GetDoLogoutHandler")]
        public virtual unsafe void DoLogout ()
        {
            const string __id = "doLogout.()V";

                // Dispatched like CompleteLogout; with no arguments there are no references to
                // free or keep alive.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Lookup table bound to the Java class name, through which every JNI call in this class
        /// resolves and caches its IDs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/logout/LogoutService", typeof (LogoutService));
    }
}
