/*
 * Exposes a Java decision-service class to managed code through a wrapper whose calls all cross
 * JNI. For outbound calls, each Do method packs its arguments into a stack array of JNI values and
 * invokes the Java method by name and signature through the static _members table. For inbound
 * calls, each cached delegate is named as a connector in a Register attribute. It routes Java
 * calls to an n_ handler, which turns the raw handles back into wrappers and calls the virtual
 * managed method, so a managed subclass can override the Java behavior. Objects come from the
 * constructors or from Instance, which wraps what the Java static getInstance returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Decision
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']"
    [global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/decision/DecisionService", DoNotGenerateAcw = true)]
    public partial class DecisionService : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the Java class, taken from _members; `new` hides the inherited member of the
        /// same name, and internal access lets other wrappers in this assembly reach the class.
        /// </summary>
        internal static new nint class_ref { 
            get { return _members.JniPeerType.PeerReference.Handle; } 
        }

        /// <summary>
        /// Hands the runtime this class's member table, which it uses to look up and cache the
        /// field and method IDs for calls made on this wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, names the Java class and managed type this wrapper stands
        /// for, which the runtime consults when deciding how to dispatch calls.
        /// </summary>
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
        /// Called by the runtime to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected DecisionService (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']/constructor[@name='DecisionService' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe DecisionService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the runtime creates this managed object for an
            // existing Java instance, and in that case no second Java object is made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {

                // Creation is split in two so the new handle is bound to this wrapper before Java
                // construction finishes, letting any callback into managed code during the Java
                // constructor find this object.
                var __h = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // TransferLocalRef hands the local reference to the wrapper, which keeps its own
                // longer-lived reference, so nothing here may free the local one again.
                SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Delegate for the doCheckAuthorization callback, null until first requested; holding it
        /// in a static field stops the collector from reclaiming a delegate that native code may
        /// still call.
        /// </summary>
        static Delegate? cb_doCheckAuthorization_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of DoCheckAuthorization, used by the runtime
        /// when a managed subclass overrides that method; check-then-create means later requests
        /// reuse the same delegate.
        /// </summary>
        static Delegate GetDoCheckAuthorization_Landroid_os_Bundle_Handler ()
        {
            if (cb_doCheckAuthorization_Landroid_os_Bundle_ == null)
                cb_doCheckAuthorization_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoCheckAuthorization_Landroid_os_Bundle_);
            return cb_doCheckAuthorization_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Entry point Java reaches when doCheckAuthorization is called on an object whose managed
        /// class overrides it.
        /// </summary>
        static void n_DoCheckAuthorization_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            // DoNotTransfer because these references belong to the JNI call frame and must not be
            // freed by the wrapper; an existing wrapper for the same Java object is reused.
            global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java null arrives as a zero handle and becomes a null Bundle, which the managed
            // method accepts.
            global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so the managed override runs; a base call from that override
            // goes back to the Java implementation.
            __this.DoCheckAuthorization (@params);
        }
#pragma warning restore 0169

        static Delegate? cb_doCheckPreauthorizedResources_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Same connector pattern as for doCheckAuthorization, here for
        /// doCheckPreauthorizedResources.
        /// </summary>
        static Delegate GetDoCheckPreauthorizedResources_Landroid_os_Bundle_Handler ()
        {
            if (cb_doCheckPreauthorizedResources_Landroid_os_Bundle_ == null)
                cb_doCheckPreauthorizedResources_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoCheckPreauthorizedResources_Landroid_os_Bundle_);
            return cb_doCheckPreauthorizedResources_Landroid_os_Bundle_;
        }

        static void n_DoCheckPreauthorizedResources_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
            __this.DoCheckPreauthorizedResources (@params);
        }
#pragma warning restore 0169

        static Delegate? cb_doGetAuthorization_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for doGetAuthorization, built and cached like the two before it.
        /// </summary>
        static Delegate GetDoGetAuthorization_Landroid_os_Bundle_Handler ()
        {
            if (cb_doGetAuthorization_Landroid_os_Bundle_ == null)
                cb_doGetAuthorization_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoGetAuthorization_Landroid_os_Bundle_);
            return cb_doGetAuthorization_Landroid_os_Bundle_;
        }

        static void n_DoGetAuthorization_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
            __this.DoGetAuthorization (@params);
        }
#pragma warning restore 0169

        static Delegate? cb_doPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the two-argument doPreauthorization; its delegate type differs from the
        /// one-argument handlers to match the extra IntPtr parameter of its n_ method.
        /// </summary>
        static Delegate GetDoPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_Handler ()
        {
            if (cb_doPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_ == null)
                cb_doPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_);
            return cb_doPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_;
        }

        static void n_DoPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java null for either argument yields null here; the null-forgiving operator only
            // silences the compiler, and DoPreauthorization accepts null for both.
            global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest request = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
            // Arguments keep the Java signature's order: request first, then callback.
            __this.DoPreauthorization (request, _callback);
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read calls the Java static getInstance, with nothing cached on the managed side,
        /// though GetObject returns the existing wrapper when one is already registered for that
        /// Java object.
        /// </summary>
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/decision/DecisionService;", "")]
            get {
                const string __id = "getInstance.()Lcom/adobe/nortezo/accessenabler/api/decision/DecisionService;";
                // A static call with no arguments, so null is passed instead of an argument array.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // call, so it is neither leaked nor freed twice.
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Decision.DecisionService> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']/method[@name='doCheckAuthorization' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("doCheckAuthorization", "(Landroid/os/Bundle;)V", "GetDoCheckAuthorization_Landroid_os_Bundle_Handler")]
        public virtual unsafe void DoCheckAuthorization (global::Android.OS.Bundle? @params)
        {
            // Method name plus JNI signature; _members resolves and caches the method ID under
            // this key, so it must match the Java declaration exactly or the lookup fails at call
            // time.
            const string __id = "doCheckAuthorization.(Landroid/os/Bundle;)V";
            try {
                // One slot per Java parameter, on the stack for the length of this call only.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Bundle is sent as a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                // When this object is exactly a DecisionService the call dispatches virtually;
                // from a managed subclass it calls this class's Java method non-virtually, so
                // base.DoCheckAuthorization inside an override does not loop back into the
                // override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Bundle wrapper alive until Java returns, so the collector cannot
                // finalize it and release its handle mid-call.
                global::System.GC.KeepAlive (@params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']/method[@name='doCheckPreauthorizedResources' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("doCheckPreauthorizedResources", "(Landroid/os/Bundle;)V", "GetDoCheckPreauthorizedResources_Landroid_os_Bundle_Handler")]
        public virtual unsafe void DoCheckPreauthorizedResources (global::Android.OS.Bundle? @params)
        {
            const string __id = "doCheckPreauthorizedResources.(Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                // Dispatched the same way as DoCheckAuthorization, so base calls from a managed
                // override reach the Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (@params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']/method[@name='doGetAuthorization' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("doGetAuthorization", "(Landroid/os/Bundle;)V", "GetDoGetAuthorization_Landroid_os_Bundle_Handler")]
        public virtual unsafe void DoGetAuthorization (global::Android.OS.Bundle? @params)
        {
            const string __id = "doGetAuthorization.(Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (@params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.decision']/class[@name='DecisionService']/method[@name='doPreauthorization' and count(parameter)=2 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.decision.PreauthorizeRequest'] and parameter[2][@type='com.adobe.nortezo.accessenabler.api.callback.AccessEnablerCallback']]"
        [Register ("doPreauthorization", "(Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest;Lcom/adobe/nortezo/accessenabler/api/callback/AccessEnablerCallback;)V", "GetDoPreauthorization_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_Handler")]
        public virtual unsafe void DoPreauthorization (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest? request, global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallback? callback)
        {
            const string __id = "doPreauthorization.(Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest;Lcom/adobe/nortezo/accessenabler/api/callback/AccessEnablerCallback;)V";
            try {
                // Two slots, filled in the Java signature's order: request, then callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                // The interface is cast to Java.Lang.Object to read its handle, so an
                // implementation that does not derive from Java.Lang.Object makes this cast throw
                // InvalidCastException.
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay alive until Java returns, for the same reason as in the
                // one-argument methods.
                global::System.GC.KeepAlive (request);
                global::System.GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Per-class lookup table keyed by the Java class name in JNI form; every JNI call and both
        /// threshold properties go through it, and as a static readonly field it is initialized
        /// before its first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/decision/DecisionService", typeof (DecisionService));
    }
}
