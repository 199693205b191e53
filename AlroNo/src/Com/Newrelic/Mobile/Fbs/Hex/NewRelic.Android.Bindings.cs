/*
 * Binds two Java classes to .NET through JNI. Thread is a sealed wrapper over the bound
 * FlatBuffers Table: its static methods write a frames vector and the table through a
 * FlatBufferBuilder, and its instance and root methods expose the Java table's accessors over a
 * ByteBuffer. GestureObserver exposes lifecycle and touch hooks that C# can call and that managed
 * subclasses can override, with Java reaching those overrides through static n_ trampolines whose
 * delegates are cached in the cb_ fields. Each bound method passes its arguments as a
 * JniArgumentValue buffer (or null when there are none), looks the Java method up in the class's
 * static _members by a name-plus-signature id, and wraps any returned Java reference with
 * GetObject. Writing follows the FlatBuffers order: finish the frames vector first, then call
 * StartThread, AddFrames and EndThread, or call CreateThread once.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Nio;
using Android.Views;
using Android.App;

namespace Com.Newrelic.Mobile.Fbs.Hex
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']"
    [global::Android.Runtime.Register("com/newrelic/mobile/fbs/hex/Thread", DoNotGenerateAcw = true)]
    public sealed class Thread : global::Com.Newrelic.Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// JNI handle of the Java peer class, read from the shared _members cache; 'new' hides the
        /// base class's member of the same name, so code in this type gets the Thread class rather
        /// than Table.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base this type's member cache, so method ids used below
        /// resolve against the Thread Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Same handle as class_ref, supplied to the base class as the Java side of this binding.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed side of the same pairing: the .NET type _members was created with.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an already existing Java reference without creating a Java object; GetObject uses
        /// it when it builds a wrapper for returned references, and transfer says whether the
        /// wrapper takes over that reference.
        /// </summary>
        internal Thread(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/constructor[@name='Thread' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Thread() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed IntPtr.Zero, so a nonzero handle means the runtime already
            // attached a Java object (for instance when Java created it and activated this peer);
            // creating a second one would orphan the first.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Starts creating the Java object for constructor signature "()V" and yields its local
            // reference.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), null);
            // The wrapper takes over the local reference before creation is finished, because the
            // finish step is given this wrapper and works through its handle.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction for the same "()V" id with no arguments.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Thread;", "")]
        public unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Thread __assign(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Method ids are the Java name, a dot and the JNI signature (here int and ByteBuffer
            // in, Thread out); _members looks the method ID up once under this key and reuses it.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Thread;";
            // Stack buffer valid only during this call, one slot per Java parameter in declaration
            // order.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(_i);
            // A null buffer is sent as IntPtr.Zero, which Java receives as null; what happens then
            // is decided on the Java side.
            __args[1] = new JniArgumentValue((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
            // The abstract variant always dispatches virtually on the Java object; Thread is
            // sealed, so no managed override could be skipped.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // GetObject takes over the returned local reference; if that Java object already has a
            // managed peer, such as this wrapper, that peer can be returned instead of a new one.
            return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Thread>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Same packing as __assign but with a void signature, so nothing comes back to C#.
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(_i);
            __args[1] = new JniArgumentValue((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
            // Virtual dispatch on the Java object, for the same reason as in __assign.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='addFrames' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("addFrames", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddFrames(global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int framesOffset)
        {
            // Static call with no receiver: the builder and the offset of a frames vector that
            // must already be finished in that builder.
            const string __id = "addFrames.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((builder == null) ? IntPtr.Zero : builder.Handle);
            __args[1] = new JniArgumentValue(framesOffset);
            // No return value; the builder's state changes on the Java side.
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='createFramesVector' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [global::Android.Runtime.Register("createFramesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateFramesVector(global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
        {
            // Copies the managed array into a new Java int[] and holds a local reference to it;
            // the Java method sees only this copy.
            IntPtr native_data = JNIEnv.NewArray(data);
            try {
                const string __id = "createFramesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I";
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((builder == null) ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(native_data);
                // The int returned is the vector's offset in the builder, the value later given to
                // AddFrames or CreateThread as framesOffset.
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            } finally {
                // When data is null the finally block skips both steps. Otherwise any change Java
                // made to the copy is written back into data, and the local reference is freed
                // even if the call threw. Example: data {10, 20} becomes a two-element Java int[],
                // and after the call both elements are copied back over data.
                if (data != null) {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='createThread' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("createThread", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)I", "")]
        public static unsafe int CreateThread(global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int framesOffset)
        {
            // One-call form that opens, fills and closes the table and returns its offset;
            // framesOffset has to come from a vector already finished in the same builder.
            const string __id = "createThread.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((builder == null) ? IntPtr.Zero : builder.Handle);
            __args[1] = new JniArgumentValue(framesOffset);
            // Offset returned by Java as is; it is only meaningful for this builder.
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='endThread' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register("endThread", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndThread(global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Closes the table opened by StartThread on the same builder and returns its offset;
            // AddFrames calls belong between the two.
            const string __id = "endThread.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((builder == null) ? IntPtr.Zero : builder.Handle);
            // The returned offset is what a caller records for later use in the same builder.
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='frames' and count(parameter)=2 and parameter[1][@type='com.newrelic.mobile.fbs.hex.Frame'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("frames", "(Lcom/newrelic/mobile/fbs/hex/Frame;I)Lcom/newrelic/mobile/fbs/hex/Frame;", "")]
        public unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Frame Frames(global::Com.Newrelic.Mobile.Fbs.Hex.Frame obj, int j)
        {
            // Overload taking a Frame to fill plus the index j; passing obj lets the Java side
            // reuse that object instead of allocating one.
            const string __id = "frames.(Lcom/newrelic/mobile/fbs/hex/Frame;I)Lcom/newrelic/mobile/fbs/hex/Frame;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null obj is sent as Java null.
            __args[0] = new JniArgumentValue((obj == null) ? IntPtr.Zero : obj.Handle);
            __args[1] = new JniArgumentValue(j);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // The result may be the managed peer of obj's Java object when Java returns that same
            // object.
            return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Frame>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='frames' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("frames", "(I)Lcom/newrelic/mobile/fbs/hex/Frame;", "")]
        public unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Frame Frames(int j)
        {
            // Single-argument overload: the Java method gets no Frame to reuse.
            const string __id = "frames.(I)Lcom/newrelic/mobile/fbs/hex/Frame;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(j);
            // Virtual dispatch with j as the only argument; GetObject takes over the returned
            // reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Frame>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='framesLength' and count(parameter)=0]"
        [global::Android.Runtime.Register("framesLength", "()I", "")]
        public unsafe int FramesLength()
        {
            // No parameters, so the signature is "()I" and null is passed for the argument buffer.
            const string __id = "framesLength.()I";
            // The Java int comes back unchanged as the frame count the table reports.
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='getRootAsThread' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register("getRootAsThread", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Thread;", "")]
        public static unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Thread GetRootAsThread(global::Java.Nio.ByteBuffer _bb)
        {
            // Static entry for reading: given a buffer, the Java method returns the Thread for its
            // root table.
            const string __id = "getRootAsThread.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Thread;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
            // Static object call; there is no receiver because no Thread exists yet.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Thread>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='getRootAsThread' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.newrelic.mobile.fbs.hex.Thread']]"
        [global::Android.Runtime.Register("getRootAsThread", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/hex/Thread;)Lcom/newrelic/mobile/fbs/hex/Thread;", "")]
        public static unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Thread GetRootAsThread(global::Java.Nio.ByteBuffer _bb, global::Com.Newrelic.Mobile.Fbs.Hex.Thread obj)
        {
            // Overload that also takes a Thread to reuse, so reading many buffers can avoid new
            // wrappers.
            const string __id = "getRootAsThread.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/hex/Thread;)Lcom/newrelic/mobile/fbs/hex/Thread;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
            // Handle of the Thread to reuse, or Java null.
            __args[1] = new JniArgumentValue((obj == null) ? IntPtr.Zero : obj.Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // When Java returns obj's own Java object, GetObject can hand back obj itself.
            return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Thread>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='startFramesVector' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("startFramesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartFramesVector(global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            // Element-by-element alternative to CreateFramesVector; numElems tells the builder how
            // many elements the vector will hold.
            const string __id = "startFramesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((builder == null) ? IntPtr.Zero : builder.Handle);
            __args[1] = new JniArgumentValue(numElems);
            // Void static call; the vector stays open in the builder after it returns.
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Thread']/method[@name='startThread' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register("startThread", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartThread(global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Opens the table in the builder; the frames vector must already be finished, because
            // FlatBuffers does not allow building another object while a table is open.
            const string __id = "startThread.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((builder == null) ? IntPtr.Zero : builder.Handle);
            // Void static call; the open table lives in the builder until EndThread.
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        /// <summary>
        /// Shared by every member of Thread: ties the JNI class name to the managed type and caches
        /// class and method IDs under the __id strings. As a static readonly field it is set during
        /// type initialization, before any member can read it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/mobile/fbs/hex/Thread", typeof(Thread));
    }
}

namespace Com.Newrelic.Agent.Android.Gestures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']"
    [global::Android.Runtime.Register("com/newrelic/agent/android/gestures/GestureObserver", DoNotGenerateAcw = true)]
    public class GestureObserver : global::Java.Lang.Object
    {

        /// <summary>
        /// Wraps an existing Java object, such as the one returned by Instance; it is the only
        /// constructor shown, and managed subclasses chain to it.
        /// </summary>
        protected GestureObserver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// One cached callback delegate per overridable Java method, created by the matching
        /// Get...Handler method on first request and reused afterwards.
        /// </summary>
        static Delegate cb_onActivityBackPressed_Ljava_lang_Object_;
        static Delegate cb_onActivityOrFragmentStarted_Ljava_lang_Object_;
        static Delegate cb_onActivityOrFragmentStopped_Ljava_lang_Object_;
        static Delegate cb_onActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_;
        static Delegate cb_onActivityStarted_Landroid_app_Activity_;
        static Delegate cb_onActivityStopped_Landroid_app_Activity_;
        static Delegate cb_onFragmentStarted_Landroid_app_Fragment_;
        static Delegate cb_onFragmentStopped_Landroid_app_Fragment_;
        /// <summary>
        /// JNI handle of the GestureObserver Java class; hides the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the base class resolve this type's method ids against the GestureObserver Java
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Same handle as class_ref, given to the base class as the Java side of this binding.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with that handle in _members.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Newrelic.Agent.Android.Gestures.GestureObserver Instance
        {
            // The Register attribute sits on the getter because the Java method is getInstance; C#
            // exposes it as the Instance property.
            [global::Android.Runtime.Register("getInstance", "()Lcom/newrelic/agent/android/gestures/GestureObserver;", "")]
            get {
                const string __id = "getInstance.()Lcom/newrelic/agent/android/gestures/GestureObserver;";
                // Static call with no arguments; GetObject takes over the returned reference and
                // may return an existing managed peer.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Named in OnActivityBackPressed's Register attribute; when native methods are registered
        /// for a managed subclass, the runtime calls this to get the delegate Java will invoke.
        /// </summary>
        static Delegate GetOnActivityBackPressed_Ljava_lang_Object_Handler ()
        {
            // The delegate is built once and kept in the static field;
            // JNINativeWrapper.CreateDelegate wraps the trampoline so exceptions are handled
            // before control returns to Java.
            if (cb_onActivityBackPressed_Ljava_lang_Object_ == null)
                cb_onActivityBackPressed_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityBackPressed_Ljava_lang_Object_);
            return cb_onActivityBackPressed_Ljava_lang_Object_;
        }

        /// <summary>
        /// Trampoline called from Java with the JNI environment, the Java receiver and the Java
        /// argument.
        /// </summary>
        static void n_OnActivityBackPressed_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
        {
            // DoNotTransfer because these references belong to the Java caller's frame and must
            // not be freed here; the '!' only silences nullable warnings, so a Java null still
            // arrives as a C# null.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
            // Virtual call, so a managed override receives the event.
            __this.OnActivityBackPressed (@object);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onActivityBackPressed' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("onActivityBackPressed", "(Ljava/lang/Object;)V", "GetOnActivityBackPressed_Ljava_lang_Object_Handler")]
        public unsafe virtual void OnActivityBackPressed(global::Java.Lang.Object @object)
        {
            // Runs the Java implementation; an override that calls base ends here.
            const string __id = "onActivityBackPressed.(Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((@object == null) ? IntPtr.Zero : @object.Handle);
            // When this is a managed subclass, InvokeVirtualVoidMethod calls the Java method
            // non-virtually, so a base call does not loop back through the n_ trampoline into the
            // override.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Handler getter named by OnActivityOrFragmentStarted's Register attribute; same lazy
        /// caching as the back-press handler.
        /// </summary>
        static Delegate GetOnActivityOrFragmentStarted_Ljava_lang_Object_Handler ()
        {
            if (cb_onActivityOrFragmentStarted_Ljava_lang_Object_ == null)
                cb_onActivityOrFragmentStarted_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityOrFragmentStarted_Ljava_lang_Object_);
            return cb_onActivityOrFragmentStarted_Ljava_lang_Object_;
        }

        /// <summary>
        /// Trampoline that turns the Java receiver and argument into wrappers before dispatching.
        /// </summary>
        static void n_OnActivityOrFragmentStarted_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch reaches a managed override if there is one.
            __this.OnActivityOrFragmentStarted (@object);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onActivityOrFragmentStarted' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("onActivityOrFragmentStarted", "(Ljava/lang/Object;)V", "GetOnActivityOrFragmentStarted_Ljava_lang_Object_Handler")]
        public unsafe virtual void OnActivityOrFragmentStarted(global::Java.Lang.Object @object)
        {
            // Id and signature of the Java method; the argument is any Java object.
            const string __id = "onActivityOrFragmentStarted.(Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((@object == null) ? IntPtr.Zero : @object.Handle);
            // Virtual-or-not choice is made by the runtime as in OnActivityBackPressed.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Handler getter named by OnActivityOrFragmentStopped's Register attribute.
        /// </summary>
        static Delegate GetOnActivityOrFragmentStopped_Ljava_lang_Object_Handler ()
        {
            if (cb_onActivityOrFragmentStopped_Ljava_lang_Object_ == null)
                cb_onActivityOrFragmentStopped_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityOrFragmentStopped_Ljava_lang_Object_);
            return cb_onActivityOrFragmentStopped_Ljava_lang_Object_;
        }

        /// <summary>
        /// References are borrowed from the Java frame, as in the other trampolines.
        /// </summary>
        static void n_OnActivityOrFragmentStopped_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch into the managed method.
            __this.OnActivityOrFragmentStopped (@object);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onActivityOrFragmentStopped' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("onActivityOrFragmentStopped", "(Ljava/lang/Object;)V", "GetOnActivityOrFragmentStopped_Ljava_lang_Object_Handler")]
        public unsafe virtual void OnActivityOrFragmentStopped(global::Java.Lang.Object @object)
        {
            // Id for the stopped hook, taking any Java object.
            const string __id = "onActivityOrFragmentStopped.(Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((@object == null) ? IntPtr.Zero : @object.Handle);
            // Base implementation path for overrides and direct callers.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Only handler with a return value, so the delegate type is a Func ending in bool rather
        /// than an Action.
        /// </summary>
        static Delegate GetOnActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_Handler ()
        {
            // Four IntPtr inputs: JNI environment, receiver, MotionEvent and the extra object.
            if (cb_onActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_ == null)
                cb_onActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_);
            return cb_onActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_;
        }

        /// <summary>
        /// Wraps both arguments, then returns the override's bool result to Java as the method's
        /// boolean.
        /// </summary>
        static bool n_OnActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native__object)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
            var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
            // Result of the possibly overridden method, passed straight back to the Java caller.
            var __ret = __this.OnActivityOrFragmentTouched (e, @object);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onActivityOrFragmentTouched' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("onActivityOrFragmentTouched", "(Landroid/view/MotionEvent;Ljava/lang/Object;)Z", "GetOnActivityOrFragmentTouched_Landroid_view_MotionEvent_Ljava_lang_Object_Handler")]
        public unsafe virtual bool OnActivityOrFragmentTouched(global::Android.Views.MotionEvent e, global::Java.Lang.Object @object)
        {
            // Signature ends in Z, the JNI code for a Java boolean return.
            const string __id = "onActivityOrFragmentTouched.(Landroid/view/MotionEvent;Ljava/lang/Object;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // MotionEvent is cast to Java.Lang.Object to reach its Handle; null is sent as Java
            // null.
            __args[0] = new JniArgumentValue((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
            __args[1] = new JniArgumentValue((@object == null) ? IntPtr.Zero : @object.Handle);
            // Boolean variant of the virtual invoke; the Java result is returned unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Handler getter named by OnActivityStarted's Register attribute.
        /// </summary>
        static Delegate GetOnActivityStarted_Landroid_app_Activity_Handler ()
        {
            if (cb_onActivityStarted_Landroid_app_Activity_ == null)
                cb_onActivityStarted_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStarted_Landroid_app_Activity_);
            return cb_onActivityStarted_Landroid_app_Activity_;
        }

        /// <summary>
        /// Wraps the Activity reference without taking ownership of it.
        /// </summary>
        static void n_OnActivityStarted_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
            // Virtual call; OnActivityStarted is protected, so only this class and subclasses call
            // it from C#.
            __this.OnActivityStarted (activity);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onActivityStarted' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [global::Android.Runtime.Register("onActivityStarted", "(Landroid/app/Activity;)V", "GetOnActivityStarted_Landroid_app_Activity_Handler")]
        protected unsafe virtual void OnActivityStarted(global::Android.App.Activity activity)
        {
            // Id and signature for the Activity started hook.
            const string __id = "onActivityStarted.(Landroid/app/Activity;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
            // Base path into the Java implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Handler getter named by OnActivityStopped's Register attribute.
        /// </summary>
        static Delegate GetOnActivityStopped_Landroid_app_Activity_Handler ()
        {
            if (cb_onActivityStopped_Landroid_app_Activity_ == null)
                cb_onActivityStopped_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStopped_Landroid_app_Activity_);
            return cb_onActivityStopped_Landroid_app_Activity_;
        }

        /// <summary>
        /// Borrowed Activity reference turned into its managed peer.
        /// </summary>
        static void n_OnActivityStopped_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch into the stopped hook.
            __this.OnActivityStopped (activity);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onActivityStopped' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [global::Android.Runtime.Register("onActivityStopped", "(Landroid/app/Activity;)V", "GetOnActivityStopped_Landroid_app_Activity_Handler")]
        protected unsafe virtual void OnActivityStopped(global::Android.App.Activity activity)
        {
            // Id and signature for the Activity stopped hook.
            const string __id = "onActivityStopped.(Landroid/app/Activity;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
            // Java implementation call, non-virtual when this is a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Handler getter named by OnFragmentStarted's Register attribute.
        /// </summary>
        static Delegate GetOnFragmentStarted_Landroid_app_Fragment_Handler ()
        {
            if (cb_onFragmentStarted_Landroid_app_Fragment_ == null)
                cb_onFragmentStarted_Landroid_app_Fragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFragmentStarted_Landroid_app_Fragment_);
            return cb_onFragmentStarted_Landroid_app_Fragment_;
        }

        /// <summary>
        /// The argument is the platform Android.App.Fragment type, matching the Java signature.
        /// </summary>
        static void n_OnFragmentStarted_Landroid_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch into the fragment started hook.
            __this.OnFragmentStarted (fragment);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onFragmentStarted' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
        [global::Android.Runtime.Register("onFragmentStarted", "(Landroid/app/Fragment;)V", "GetOnFragmentStarted_Landroid_app_Fragment_Handler")]
        protected unsafe virtual void OnFragmentStarted(global::Android.App.Fragment fragment)
        {
            // Id and signature for the fragment started hook.
            const string __id = "onFragmentStarted.(Landroid/app/Fragment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
            // Base path into the Java implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Handler getter named by OnFragmentStopped's Register attribute.
        /// </summary>
        static Delegate GetOnFragmentStopped_Landroid_app_Fragment_Handler ()
        {
            if (cb_onFragmentStopped_Landroid_app_Fragment_ == null)
                cb_onFragmentStopped_Landroid_app_Fragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFragmentStopped_Landroid_app_Fragment_);
            return cb_onFragmentStopped_Landroid_app_Fragment_;
        }

        /// <summary>
        /// Borrowed Fragment reference turned into its managed peer.
        /// </summary>
        static void n_OnFragmentStopped_Landroid_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Gestures.GestureObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch into the fragment stopped hook.
            __this.OnFragmentStopped (fragment);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.gestures']/class[@name='GestureObserver']/method[@name='onFragmentStopped' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
        [global::Android.Runtime.Register("onFragmentStopped", "(Landroid/app/Fragment;)V", "GetOnFragmentStopped_Landroid_app_Fragment_Handler")]
        protected unsafe virtual void OnFragmentStopped(global::Android.App.Fragment fragment)
        {
            // Id and signature for the fragment stopped hook.
            const string __id = "onFragmentStopped.(Landroid/app/Fragment;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
            // Java implementation call, with the same virtual or non-virtual choice as the other
            // hooks.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Member cache for GestureObserver, set during type initialization and shared by the
        /// Instance getter and every hook.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/gestures/GestureObserver", typeof(GestureObserver));
    }
}
