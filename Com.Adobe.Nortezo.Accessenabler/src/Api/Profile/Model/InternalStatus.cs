/*
 * Wraps a Java status object that holds an int status code, a string error code and a Java Boolean
 * cache flag. StatusCode and ErrorCode go through the Java getter and setter methods, and cached
 * delegates with n_ handlers let Java calls to those methods reach managed overrides.
 * CachedFromStorage reads and writes the Java field directly instead. Managed strings are turned
 * into Java strings for each call, and those local references are freed afterwards. Two
 * constructors build the Java object, either empty or from all three values.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Profile.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.profile.model']/class[@name='InternalStatus']"
    [global::Android.Runtime.Register("com/adobe/nortezo/accessenabler/api/profile/model/InternalStatus", DoNotGenerateAcw = true)]
    public partial class InternalStatus : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class taken from _members; hides the inherited member of the same
        /// name.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Used by the runtime to wrap a Java status object that already exists.
        /// </summary>
        protected InternalStatus (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe InternalStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already set when the runtime builds this wrapper for an existing Java object, in
            // which case nothing is created.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // The handle is bound before FinishCreateInstance, so any callback during Java
                // construction finds this wrapper.
                var __h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Builds the Java object from all three values, in the order of the JNI signature: int,
        /// String, Boolean.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/Boolean;)V", "")]
        public unsafe InternalStatus (int statusCode, string? errorCode, global::Java.Lang.Boolean? cachedFromStorage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The managed string becomes a Java string behind a local reference, and a null
            // errorCode gives a zero handle, so Java receives null.
            IntPtr native_errorCode = global::Android.Runtime.JNIEnv.NewString (errorCode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (statusCode);
                __args [1] = new JniArgumentValue (native_errorCode);
                // A null cachedFromStorage is passed as a Java null rather than as false.
                __args [2] = new JniArgumentValue ((cachedFromStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cachedFromStorage).Handle);
                var __h = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // The Java string is needed only for the constructor call, so its local reference
                // is freed here even if construction throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorCode);
                // Keeps the Boolean wrapper's handle valid until the Java constructor has run.
                global::System.GC.KeepAlive (cachedFromStorage);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.profile.model']/class[@name='InternalStatus']/field[@name='cachedFromStorage']"
        [Register ("cachedFromStorage")]
        public global::Java.Lang.Boolean? CachedFromStorage {
            // Reads the Java field directly rather than through a method, so no Java getter runs,
            // and this non-virtual property cannot be overridden in a managed subclass.
            get {
                var __id = "cachedFromStorage.Ljava/lang/Boolean;";
            	var __v = _members.InstanceFields.GetObjectValue (__id, this);
            	// TransferLocalRef: the wrapper takes over the local reference the field read
            	// produced; a null field gives null.
            	return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __id = "cachedFromStorage.Ljava/lang/Boolean;";
                // ToLocalJniHandle yields a fresh local reference, or zero for null, which writes
                // a Java null into the field.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // The field keeps its own reference once set, so the temporary local one is
                    // freed even when SetValue throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getErrorCode callback; the static field keeps it from being
        /// collected while Java may still call it.
        /// </summary>
        static Delegate? cb_getErrorCode;
#pragma warning disable 0169
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
            return cb_getErrorCode;
        }

        /// <summary>
        /// Called from Java when getErrorCode is invoked on an object whose managed class overrides
        /// ErrorCode; it returns a new Java string local reference, which the JNI caller then owns.
        /// </summary>
        static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<InternalStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ErrorCode);
        }
#pragma warning restore 0169

        static Delegate? cb_setErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetErrorCode_Ljava_lang_String_Handler ()
        {
            if (cb_setErrorCode_Ljava_lang_String_ == null)
                cb_setErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorCode_Ljava_lang_String_);
            return cb_setErrorCode_Ljava_lang_String_;
        }

        static void n_SetErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
        {
            var __this = global::Java.Lang.Object.GetObject<InternalStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the incoming string reference with the JNI caller; only its
            // contents are copied into a managed string.
            var errorCode = JNIEnv.GetString (native_errorCode, JniHandleOwnership.DoNotTransfer);
            __this.ErrorCode = errorCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to the Java getErrorCode and setErrorCode methods, and is virtual so a managed
        /// subclass can replace either accessor; the Register attributes name the connectors that
        /// make such overrides reachable from Java.
        /// </summary>
        public virtual unsafe string ErrorCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.profile.model']/class[@name='InternalStatus']/method[@name='getErrorCode' and count(parameter)=0]"
            [Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
            get {
                const string __id = "getErrorCode.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed one and, with TransferLocalRef,
                // frees the returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
            set {
                const string __id = "setErrorCode.(Ljava/lang/String;)V";
                // A null value becomes a zero handle, so Java receives null; the local reference
                // is freed in finally whether or not the call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                try {
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate? cb_getStatusCode;
#pragma warning disable 0169
        static Delegate GetGetStatusCodeHandler ()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusCode);
            return cb_getStatusCode;
        }

        /// <summary>
        /// The status code crosses JNI as a plain int, so there are no references to convert or
        /// free.
        /// </summary>
        static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<InternalStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.StatusCode;
        }
#pragma warning restore 0169

        static Delegate? cb_setStatusCode_I;
#pragma warning disable 0169
        static Delegate GetSetStatusCode_IHandler ()
        {
            if (cb_setStatusCode_I == null)
                cb_setStatusCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStatusCode_I);
            return cb_setStatusCode_I;
        }

        static void n_SetStatusCode_I (IntPtr jnienv, IntPtr native__this, int statusCode)
        {
            var __this = global::Java.Lang.Object.GetObject<InternalStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StatusCode = statusCode;
        }
#pragma warning restore 0169

        public virtual unsafe int StatusCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.profile.model']/class[@name='InternalStatus']/method[@name='getStatusCode' and count(parameter)=0]"
            [Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get {
                const string __id = "getStatusCode.()I";

                // Calls getStatusCode virtually on the exact type, or non-virtually from a managed
                // subclass, so a base call does not re-enter the override.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
            set {
                const string __id = "setStatusCode.(I)V";
                // Primitive argument, so there are no references to create, free or keep alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Lookup table bound to this Java class, through which the field and methods above resolve
        /// and cache their IDs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/profile/model/InternalStatus", typeof (InternalStatus));
    }
}
