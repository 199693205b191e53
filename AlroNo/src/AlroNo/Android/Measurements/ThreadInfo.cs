/*
 * Wraps a Java object that carries a long id and a string name. It offers three constructors, get
 * and set pairs for both values, and a static factory that takes a Java thread. C# calls pass
 * through JNI to the registered Java methods. The getters and setters also have n_ callbacks, so a
 * managed subclass can override them for Java callers. Strings cross the boundary as Java string
 * local references, each created, handed over and released explicitly around its call.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Text;

namespace AlroNo.Android.Measurements
{
    [Register("com/newrelic/agent/android/measurement/ThreadInfo", DoNotGenerateAcw = true)]
    public class ThreadInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches JNI lookups for this Java class; the constructors, properties and FromThread all
        /// route through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/newrelic/agent/android/measurement/ThreadInfo", typeof(ThreadInfo));

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Declaring class and type, which the runtime uses to recognise a managed subclass when
        /// dispatching.
        /// </summary>
        protected override IntPtr ThresholdClass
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
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
        /// </summary>
        protected ThreadInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ThreadInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means Java is constructing this object and created the peer first,
            // so no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Ljava/lang/Thread;)V", "")]
        public unsafe ThreadInfo(global::Java.Lang.Thread thread) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
            // A null thread is sent as a Java null. Java.Lang.Thread derives from
            // Java.Lang.Object, so the cast always holds.
            __p0[0] = new JniArgumentValue((((object)thread) == null) ? IntPtr.Zero : ((Java.Lang.Object)thread).Handle);
            // The Java constructor is chosen solely by this signature string, which must match the
            // one passed to FinishCreateInstance.
            var __o = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Thread;)V", GetType(), __p0);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Thread;)V", this, __p0);
        }

        [Register(".ctor", "(JLjava/lang/String;)V", "")]
        public unsafe ThreadInfo(long id, string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java string must stay valid through both construction steps, so it is freed in
            // the finally block only afterwards, even on failure.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
                // The id goes through as a primitive long (J), so it has no reference to manage.
                __p0[0] = new JniArgumentValue(id);
                __p0[1] = new JniArgumentValue(native_name);
                var __o = _members.InstanceMethods.StartCreateInstance("(JLjava/lang/String;)V", GetType(), __p0);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JLjava/lang/String;)V", this, __p0);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Delegate cache for the getId callback, created on the first handler request.
        /// </summary>
        static Delegate cb_getId;

        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId =  JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetId);
            return cb_getId;
        }

        static long n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.ThreadInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the virtual property runs any managed override; the primitive long returns
            // to Java unchanged.
            return __this.Id;
        }

        static Delegate cb_setId_J;

        static Delegate GetSetId_JHandler()
        {
            if (cb_setId_J == null)
                cb_setId_J =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetId_J);
            return cb_setId_J;
        }

        static void n_SetId_J(IntPtr jnienv, IntPtr native__this, long id)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.ThreadInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual setter lets a managed override see values set from
            // Java.
            __this.Id = id;
        }

        public virtual unsafe long Id
        {
            [Register("getId", "()J", "GetGetIdHandler")]
            get
            {
                const string __id = "getId.()J";
                // A primitive result, so no reference cleanup is needed.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                return __rm;
            }

            [Register("setId", "(J)V", "GetSetId_JHandler")]
            set
            {
                const string __id = "setId.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getName;

        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName =  JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.ThreadInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString makes a local reference that is returned to the Java caller.
            return JNIEnv.NewString(__this.Name);
        }

        static Delegate cb_setName_Ljava_lang_String_;

        static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        static void n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.ThreadInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the string reference belongs to the Java caller.
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            __this.Name = name;
        }

        public virtual unsafe string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                const string __id = "getName.()Ljava/lang/String;";
                // TransferLocalRef lets GetString read the returned Java string and release its
                // local reference in one step.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setName.(Ljava/lang/String;)V";
                // The value becomes a Java string local reference, freed in the finally block even
                // if the setter call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("fromThread", "(Ljava/lang/Thread;)Lcom/newrelic/agent/android/measurement/ThreadInfo;", "")]
        public static unsafe ThreadInfo FromThread(global::Java.Lang.Thread thread)
        {
            const string __id = "fromThread.(Ljava/lang/Thread;)Lcom/newrelic/agent/android/measurement/ThreadInfo;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue ((((object) thread) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thread).Handle);
            // Static invocation needs no instance and has no callback connector, because a static
            // method cannot be overridden.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef hands the result's local reference to GetObject, which wraps it as
            // a ThreadInfo.
            return global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.ThreadInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
