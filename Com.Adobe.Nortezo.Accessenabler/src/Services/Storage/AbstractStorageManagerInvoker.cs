/*
 * Lets C# code call a Java abstract storage class through a Java object of that class, including a
 * Java subclass with no C# counterpart of its own. Each override turns its arguments into JNI
 * values and calls the Java method by name and signature through the shared member table. Any
 * returned reference is mapped back to a managed object. String arguments become JNI local
 * references, and a finally block frees them even when the Java call throws.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage {
    /// <summary>
    /// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type, so it can
    /// only wrap Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/storage/AbstractStorageManager", DoNotGenerateAcw=true)]
    internal class AbstractStorageManagerInvoker : global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.AbstractStorageManager {
        /// <summary>
        /// One table for the whole class resolves the Java class by its JNI name and caches method
        /// IDs under the "name.signature" keys used below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/adobe/nortezo/accessenabler/services/storage/AbstractStorageManager", typeof (AbstractStorageManagerInvoker));

        /// <summary>
        /// The handle is an existing Java reference, and transfer tells the base class whether to
        /// take it over, copy it or leave it alone.
        /// </summary>
        public AbstractStorageManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register ("getClientInfo", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;", "GetGetClientInfo_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication GetClientInfo (string p0)
        {
            // The Java string is a local reference, so it must be deleted after the call or
            // repeated calls would fill the JNI local reference table.
            var __p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                const string __id = "getClientInfo.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;";
                // The argument slot is on the stack and stays valid only for this method call,
                // which is all the JNI call needs.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (__p0);
                // Abstract invocation uses virtual dispatch, so the implementation in the object's
                // actual Java subclass runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which reuses
                // or creates the PassApplication peer, and a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
            }
        }

        [Register ("importStorage", "()V", "GetImportStorageHandler")]
        public override unsafe void ImportStorage ()
        {
            const string __id = "importStorage.()V";
            // Passing null for the arguments fits the empty "()V" signature.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("readFromStorage", "()V", "GetReadFromStorageHandler")]
        public override unsafe void ReadFromStorage ()
        {
            const string __id = "readFromStorage.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("removeClientInfo", "(Ljava/lang/String;)V", "GetRemoveClientInfo_Ljava_lang_String_Handler")]
        public override unsafe void RemoveClientInfo (string p0)
        {
            var __p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                const string __id = "removeClientInfo.(Ljava/lang/String;)V";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (__p0);
                // The void call returns nothing to map, but the finally block below still frees
                // the string whether or not the call throws.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
            finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
            }
        }

        [Register ("setClientInfo", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V", "GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler")]
        public override unsafe void SetClientInfo (string p0, global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication p1)
        {
            var __p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                const string __id = "setClientInfo.(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (__p0);
                // A null p1 is sent as a Java null, and otherwise the object's existing handle is
                // passed without a new reference, so only the string needs freeing.
                __args [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
            finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
                // KeepAlive keeps p1 reachable until the Java call has returned, so its handle
                // cannot be released during the call.
                GC.KeepAlive (p1);
            }
        }

        [Register ("writeToStorage", "()V", "GetWriteToStorageHandler")]
        public override unsafe void WriteToStorage ()
        {
            const string __id = "writeToStorage.()V";
            // Like importStorage and readFromStorage, it takes no arguments and runs the Java
            // subclass's override.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

    }
}
