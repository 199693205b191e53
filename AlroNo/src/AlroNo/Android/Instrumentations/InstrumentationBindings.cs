/*
 * Binds a Java class whose two static methods take an AsyncTask and its parameters, the second
 * also taking an Executor, and return an AsyncTask. Each call converts the managed params array
 * into a Java array, invokes the static method through _members, wraps the result, and then copies
 * the Java array back into the managed array before releasing it. The class is not sealed, and its
 * protected constructors let managed subclasses create or wrap Java instances.
 */
using System;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='AsyncTaskInstrumentation']"
    [global::Android.Runtime.Register("com/newrelic/agent/android/instrumentation/AsyncTaskInstrumentation", DoNotGenerateAcw = true)]
    public class AsyncTaskInstrumentation : global::Java.Lang.Object
    {
        /// <summary>
        /// nint and IntPtr share one runtime type, so this returns the same kind of handle as the
        /// other bindings.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member lookups on this peer resolve against this Java class through _members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// binding stands for.
        /// </summary>
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; protected, so only subclasses reach it
        /// directly.
        /// </summary>
        protected AsyncTaskInstrumentation(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }



        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='AsyncTaskInstrumentation']/constructor[@name='AsyncTaskInstrumentation' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        protected unsafe AsyncTaskInstrumentation() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached, so no new one is made.
            if (Handle != IntPtr.Zero)
                return;

            // The constructor takes no arguments, so null is passed for the argument block, both
            // here and in FinishCreateInstance.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='AsyncTaskInstrumentation']/method[@name='execute' and count(parameter)=2 and parameter[1][@type='android.os.AsyncTask'] and parameter[2][@type='java.lang.Object[]']]"
        [global::Android.Runtime.Register("execute", "(Landroid/os/AsyncTask;[Ljava/lang/Object;)Landroid/os/AsyncTask;", "")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "Params", "Progress", "Result" })]
        public static unsafe global::Android.OS.AsyncTask Execute(global::Android.OS.AsyncTask task, params global::Java.Lang.Object[] @params)
        {
            // Builds a Java Object[] from the managed params array; the finally block copies it
            // back and frees it.
            IntPtr intPtr_params = global::Android.Runtime.JNIEnv.NewArray(@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null task is sent as a null Java reference.
                __args[0] = new JniArgumentValue(task == null ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
                __args[1] = new JniArgumentValue(intPtr_params);
                // Static invocation: no instance is passed, only the task and the array.
                var __rm = _members.StaticMethods.InvokeObjectMethod("execute.(Landroid/os/AsyncTask;[Ljava/lang/Object;)Landroid/os/AsyncTask;", __args);
                // Wraps the returned reference as a managed AsyncTask and takes over the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // When @params is null there is nothing to copy back, so both the copy and the
                // delete are skipped.
                if (@params != null) {
                    // Copies the Java array back so that any element changes made on the Java side
                    // appear in the caller's array, then frees the local reference.
                    global::Android.Runtime.JNIEnv.CopyArray(intPtr_params, @params);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (intPtr_params);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='AsyncTaskInstrumentation']/method[@name='executeOnExecutor' and count(parameter)=3 and parameter[1][@type='android.os.AsyncTask'] and parameter[2][@type='java.util.concurrent.Executor'] and parameter[3][@type='java.lang.Object[]']]"
        [global::Android.Runtime.Register("executeOnExecutor", "(Landroid/os/AsyncTask;Ljava/util/concurrent/Executor;[Ljava/lang/Object;)Landroid/os/AsyncTask;", "")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "Params", "Progress", "Result" })]
        public static unsafe global::Android.OS.AsyncTask ExecuteOnExecutor(global::Android.OS.AsyncTask task, global::Java.Util.Concurrent.IExecutor exec, params global::Java.Lang.Object[] @params)
        {
            // Same array conversion as in Execute, with the same cleanup in finally.
            IntPtr intPtr_params = global::Android.Runtime.JNIEnv.NewArray(@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(task == null ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
                // The executor is cast to Java.Lang.Object, so an IExecutor that is not a Java
                // object throws InvalidCastException; null is sent as a null reference.
                __args[1] = new JniArgumentValue(exec == null ? IntPtr.Zero : ((global::Java.Lang.Object) exec).Handle);
                __args[2] = new JniArgumentValue(intPtr_params);
                // Key includes the Executor parameter in the signature, which separates this
                // overload from execute.
                var __rm = _members.StaticMethods.InvokeObjectMethod("executeOnExecutor.(Landroid/os/AsyncTask;Ljava/util/concurrent/Executor;[Ljava/lang/Object;)Landroid/os/AsyncTask;", __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                if (@params != null) {
                    // Copy-back happens before the delete because the array must still be valid
                    // while it is read.
                    global::Android.Runtime.JNIEnv.CopyArray(intPtr_params, @params);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (intPtr_params);
                }
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; both static methods and the constructor
        /// depend on it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/newrelic/agent/android/instrumentation/AsyncTaskInstrumentation", typeof (AsyncTaskInstrumentation));
    }
}
