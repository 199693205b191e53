/*
 * Managed wrappers over JNI for a set of Java harvest types: an abstract object type, an abstract
 * value type with a concrete double subclass, a three-constant enum, and an interface. Each class
 * keeps a static JniPeerMembers built from its Java class name, and its property overrides and
 * method calls all route through it. Methods name their Java target as "name.signature" strings,
 * invoke them on the Java peer, and wrap any returned local reference as a managed object that
 * takes ownership of it. The static cb_/Get…Handler/n_… groups are the reverse path, letting Java
 * reach managed overrides by the handler names given in the Register attributes.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AlroNo.Imported.GoogleGson;
using System;

namespace AlroNo.Android.Harvests.Types
{
    /// <summary>
    /// Wraps Java instances of the abstract object type when no more specific managed class
    /// matches, so the abstract AsJsonObject can still be called on them; DoNotGenerateAcw stops a
    /// Java callable wrapper class from being produced for it.
    /// </summary>
    [Register("com/newrelic/agent/android/harvest/type/HarvestableObject", DoNotGenerateAcw = true)]
    internal class HarvestableObjectInvoker : HarvestableObject
    {
        /// <summary>
        /// The new modifier hides the base class's peer members, so lookups here are tied to this
        /// invoker's managed type while still targeting the same Java class.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/harvest/type/HarvestableObject", typeof(HarvestableObjectInvoker));
        public override JniPeerMembers JniPeerMembers => _members;
        protected override Type ThresholdType => _members.ManagedPeerType;

        public HarvestableObjectInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [Register("asJsonObject", "()Lcom/newrelic/com/google/gson/JsonObject;", "GetAsJsonObjectHandler")]
        public override unsafe JsonObject AsJsonObject()
        {
            const string __id = "asJsonObject.()Lcom/newrelic/com/google/gson/JsonObject;";
            // The abstract call always dispatches virtually on the Java object, because the method
            // has no implementation at this level; null means no arguments, matching the "()"
            // signature.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // TransferLocalRef hands the local reference from the call to the returned wrapper, so
            // it is not deleted here.
            return Java.Lang.Object.GetObject<JsonObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// Concrete managed peer of the Java double value; a managed subclass can override
    /// AsJsonPrimitive and be reached from Java through the handler below.
    /// </summary>
    [Register("com/newrelic/agent/android/harvest/type/HarvestableDouble", DoNotGenerateAcw = true)]
    public class HarvestableDouble : HarvestableValue
    {
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/harvest/type/HarvestableDouble", typeof(HarvestableDouble));

        /// <summary>
        /// Handle of the JNI class reference that _members resolved from the Java class name; new
        /// hides the inherited one so this class reports its own Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the bound Java class ends and managed
        /// subclasses begin; the runtime compares an instance's type against them to pick direct or
        /// virtual dispatch.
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
        /// Used when an existing Java object is wrapped; transfer decides whether the wrapper takes
        /// over the passed reference.
        /// </summary>
        protected HarvestableDouble(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe HarvestableDouble() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer already exists for this object, so creating a
            // second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            try
            {
                // GetType() rather than the declared class is passed so that a managed subclass
                // gets an instance of its own Java callable wrapper class.
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // The handle must be set before FinishCreateInstance, which runs the Java
                // constructor against this already-bound object.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        [Register(".ctor", "(D)V", "")]
        public unsafe HarvestableDouble(double value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // One stack-allocated argument slot matches the single D in "(D)V"; for new
            // HarvestableDouble(2.5), args[0] carries 2.5 as a Java double into both construction
            // steps.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            var __id = "(D)V";

            try
            {
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cached per type and created on the first handler request, so later
        /// registrations reuse it.
        /// </summary>
        static Delegate cb_asJsonPrimitive;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third Register argument on AsJsonPrimitive; the runtime calls it to obtain
        /// the native entry point when a managed subclass overrides that method.
        /// </summary>
        static Delegate GetAsJsonPrimitiveHandler()
        {
            if (cb_asJsonPrimitive == null)
                cb_asJsonPrimitive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsJsonPrimitive);
            return cb_asJsonPrimitive;
        }

        /// <summary>
        /// Entry point for Java calls: the incoming reference belongs to the Java caller, so it is
        /// looked up with DoNotTransfer, and the result is returned as a fresh local reference for
        /// Java to own.
        /// </summary>
        static IntPtr n_AsJsonPrimitive(IntPtr jnienv, IntPtr native__this)
        {
            HarvestableDouble __this = global::Java.Lang.Object.GetObject<HarvestableDouble>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsJsonPrimitive());
        }
#pragma warning restore 0169

        [Register("asJsonPrimitive", "()Lcom/newrelic/com/google/gson/JsonPrimitive;", "GetAsJsonPrimitiveHandler")]
        public override unsafe JsonPrimitive AsJsonPrimitive()
        {
            const string __id = "asJsonPrimitive.()Lcom/newrelic/com/google/gson/JsonPrimitive;";
            // Virtual invocation lets a call coming from a managed override's base call reach the
            // Java implementation without bouncing back into the override.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<JsonPrimitive>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// Managed view of the Java enum with constants ARRAY, OBJECT and VALUE; each property read
    /// fetches the static field again and wraps it.
    /// </summary>
    [Register("com/newrelic/agent/android/harvest/type/Harvestable$Type", DoNotGenerateAcw = true)]
    public sealed class HarvestableType : Java.Lang.Enum
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/harvest/type/Harvestable$Type", typeof(HarvestableType));

        [Register("ARRAY")]
        public static HarvestableType Array
        {
            get
            {
                // Static field ids combine field name and type descriptor, "ARRAY.L…$Type;"; the
                // returned local reference passes to the wrapper.
                return Java.Lang.Object.GetObject<HarvestableType>(_members.StaticFields.GetObjectValue("ARRAY.Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [Register("OBJECT")]
        public static HarvestableType Object
        {
            get
            {
                return Java.Lang.Object.GetObject<HarvestableType>(_members.StaticFields.GetObjectValue("OBJECT.Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [Register("VALUE")]
        public static HarvestableType Value
        {
            get
            {
                return Java.Lang.Object.GetObject<HarvestableType>(_members.StaticFields.GetObjectValue("VALUE.Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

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
        /// Used only when wrapping existing Java enum constants, since enums are never constructed
        /// from managed code.
        /// </summary>
        internal HarvestableType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Register("valueOf", "(Ljava/lang/String;)Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;", "")]
        public static unsafe HarvestableType ValueOf(string? name)
        {
            // The managed name is turned into a Java string whose local reference this method owns
            // until the finally block.
            IntPtr native_name = JNIEnv.NewString(name);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // Java's Enum.valueOf throws for a name that matches no constant, and that failure
                // surfaces here as an exception from the call.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;", __args);
                return Java.Lang.Object.GetObject<HarvestableType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs whether or not the call threw, so the Java string reference is never left
                // behind.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;", "")]
        public static unsafe HarvestableType[] Values()
        {
            const string __id = "values.()[Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;";
            // values() returns a new Java array; GetArray copies its elements into a managed array
            // of wrappers and, with TransferLocalRef, releases the array reference.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return (HarvestableType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(HarvestableType))!;
        }
    }

    /// <summary>
    /// Wraps any Java object implementing the interface, calling its methods through raw JNI method
    /// ids looked up on the object's own runtime class rather than on the interface.
    /// </summary>
    [global::Android.Runtime.Register("com/newrelic/agent/android/harvest/type/Harvestable", DoNotGenerateAcw = true)]
    internal class IHarvestableInvoker : Java.Lang.Object, IHarvestable
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/harvest/type/Harvestable", typeof(IHarvestableInvoker));

        /// <summary>
        /// Reference to the interface class itself, used only by Validate to test instances.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => class_ref;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global reference to the concrete class of the wrapped object; set in the constructor,
        /// owned by this instance and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Lets callers wrap a handle as the interface without naming this invoker.
        /// </summary>
        public static IHarvestable? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IHarvestable>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor argument, so a handle whose object does not implement the
        /// interface throws InvalidCastException, naming its actual class, before any wrapping
        /// takes place.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.newrelic.agent.android.harvest.type.Harvestable"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference once and zeroes it, so a repeated Dispose does not delete it
        /// twice; the base dispose then releases the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IHarvestableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference valid only in the current JNI frame; it is
            // promoted to a global reference and the local one deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }


        /// <summary>
        /// These callback groups mirror each interface member so Java can invoke a managed
        /// implementation of IHarvestable through them.
        /// </summary>
        static Delegate cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
            return cb_getType;
        }

        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            IHarvestable __this = global::Java.Lang.Object.GetObject<IHarvestable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed enum wrapper is converted back into a new local reference for the Java
            // caller.
            return JNIEnv.ToLocalJniHandle(__this.Type);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method id looked up on first use and cached per instance; zero means not yet resolved,
        /// and it stays valid while class_ref keeps the class alive.
        /// </summary>
        IntPtr id_getType;
        public unsafe HarvestableType Type
        {
            get
            {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;");
                // CallObjectMethod yields a local reference that the returned enum wrapper takes
                // over.
                return Java.Lang.Object.GetObject<HarvestableType>(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_asJson;
#pragma warning disable 0169
        static Delegate GetAsJsonHandler()
        {
            if (cb_asJson == null)
                cb_asJson = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsJson);
            return cb_asJson;
        }

        static IntPtr n_AsJson(IntPtr jnienv, IntPtr native__this)
        {
            IHarvestable __this = global::Java.Lang.Object.GetObject<IHarvestable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsJson());
        }
#pragma warning restore 0169

        IntPtr id_asJson;
        /// <summary>
        /// Same lazy id lookup as Type; the returned element is wrapped as the general Gson
        /// JsonElement type.
        /// </summary>
        public unsafe AlroNo.Imported.GoogleGson.JsonElement AsJson()
        {
            if (id_asJson == IntPtr.Zero)
                id_asJson = JNIEnv.GetMethodID(class_ref, "asJson", "()Lcom/newrelic/com/google/gson/JsonElement;");
            return Java.Lang.Object.GetObject<AlroNo.Imported.GoogleGson.JsonElement>(JNIEnv.CallObjectMethod(Handle, id_asJson), JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate cb_asJsonArray;
#pragma warning disable 0169
        static Delegate GetAsJsonArrayHandler()
        {
            if (cb_asJsonArray == null)
                cb_asJsonArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsJsonArray);
            return cb_asJsonArray;
        }

        static IntPtr n_AsJsonArray(IntPtr jnienv, IntPtr native__this)
        {
            IHarvestable __this = global::Java.Lang.Object.GetObject<IHarvestable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsJsonArray());
        }
#pragma warning restore 0169

        IntPtr id_asJsonArray;
        /// <summary>
        /// Resolves asJsonArray on the object's runtime class on first call, then reuses that id.
        /// </summary>
        public unsafe AlroNo.Imported.GoogleGson.JsonArray AsJsonArray()
        {
            if (id_asJsonArray == IntPtr.Zero)
                id_asJsonArray = JNIEnv.GetMethodID(class_ref, "asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;");
            return Java.Lang.Object.GetObject<AlroNo.Imported.GoogleGson.JsonArray>(JNIEnv.CallObjectMethod(Handle, id_asJsonArray), JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate cb_asJsonObject;
#pragma warning disable 0169
        static Delegate GetAsJsonObjectHandler()
        {
            if (cb_asJsonObject == null)
                cb_asJsonObject = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsJsonObject);
            return cb_asJsonObject;
        }

        static IntPtr n_AsJsonObject(IntPtr jnienv, IntPtr native__this)
        {
            IHarvestable __this = global::Java.Lang.Object.GetObject<IHarvestable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsJsonObject());
        }
#pragma warning restore 0169

        IntPtr id_asJsonObject;
        /// <summary>
        /// Resolves asJsonObject once per instance and wraps the returned Gson object.
        /// </summary>
        public unsafe AlroNo.Imported.GoogleGson.JsonObject AsJsonObject()
        {
            if (id_asJsonObject == IntPtr.Zero)
                id_asJsonObject = JNIEnv.GetMethodID(class_ref, "asJsonObject", "()Lcom/newrelic/com/google/gson/JsonObject;");
            return Java.Lang.Object.GetObject<AlroNo.Imported.GoogleGson.JsonObject>(JNIEnv.CallObjectMethod(Handle, id_asJsonObject), JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate cb_asJsonPrimitive;
#pragma warning disable 0169
        static Delegate GetAsJsonPrimitiveHandler()
        {
            if (cb_asJsonPrimitive == null)
                cb_asJsonPrimitive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsJsonPrimitive);
            return cb_asJsonPrimitive;
        }

        static IntPtr n_AsJsonPrimitive(IntPtr jnienv, IntPtr native__this)
        {
            IHarvestable __this = global::Java.Lang.Object.GetObject<IHarvestable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsJsonPrimitive());
        }
#pragma warning restore 0169

        IntPtr id_asJsonPrimitive;
        /// <summary>
        /// Resolves asJsonPrimitive once per instance and wraps the returned Gson primitive.
        /// </summary>
        public unsafe AlroNo.Imported.GoogleGson.JsonPrimitive AsJsonPrimitive()
        {
            if (id_asJsonPrimitive == IntPtr.Zero)
                id_asJsonPrimitive = JNIEnv.GetMethodID(class_ref, "asJsonPrimitive", "()Lcom/newrelic/com/google/gson/JsonPrimitive;");
            return Java.Lang.Object.GetObject<AlroNo.Imported.GoogleGson.JsonPrimitive>(JNIEnv.CallObjectMethod(Handle, id_asJsonPrimitive), JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate cb_toJsonString;
#pragma warning disable 0169
        static Delegate GetToJsonStringHandler()
        {
            if (cb_toJsonString == null)
                cb_toJsonString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToJsonString);
            return cb_toJsonString;
        }

        static IntPtr n_ToJsonString(IntPtr jnienv, IntPtr native__this)
        {
            IHarvestable __this = global::Java.Lang.Object.GetObject<IHarvestable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Strings go back to Java as a newly created Java string rather than through
            // ToLocalJniHandle.
            return JNIEnv.NewString(__this.ToJsonString());
        }
#pragma warning restore 0169

        IntPtr id_toJsonString;
        public unsafe string ToJsonString()
        {
            if (id_toJsonString == IntPtr.Zero)
                id_toJsonString = JNIEnv.GetMethodID(class_ref, "toJsonString", "()Ljava/lang/String;");
            // GetString copies the Java string into a managed string and, with TransferLocalRef,
            // deletes the reference afterwards.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
        }

    }


    /// <summary>
    /// Abstract managed peer of the Java value type; subclasses such as HarvestableDouble supply
    /// AsJsonPrimitive, either as managed code or by forwarding to Java.
    /// </summary>
    [Register("com/newrelic/agent/android/harvest/type/HarvestableValue", DoNotGenerateAcw = true)]
    public abstract class HarvestableValue : BaseHarvestable
    {
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/harvest/type/HarvestableValue", typeof(HarvestableValue));

        /// <summary>
        /// The hiding class_ref, ThresholdClass and ThresholdType all report the Java value class,
        /// keeping this level's dispatch decisions apart from those of the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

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

        protected HarvestableValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe HarvestableValue() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            try
            {
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        static Delegate cb_asJsonPrimitive;
#pragma warning disable 0169
        static Delegate GetAsJsonPrimitiveHandler()
        {
            if (cb_asJsonPrimitive == null)
                cb_asJsonPrimitive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsJsonPrimitive);
            return cb_asJsonPrimitive;
        }

        /// <summary>
        /// Java-side calls land here and dispatch to whichever managed override the peer's actual
        /// type provides.
        /// </summary>
        static IntPtr n_AsJsonPrimitive(IntPtr jnienv, IntPtr native__this)
        {
            HarvestableValue __this = global::Java.Lang.Object.GetObject<HarvestableValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsJsonPrimitive());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract here, so each managed subclass must implement it; the Register handler lets
        /// Java reach that implementation.
        /// </summary>
        [Register("asJsonPrimitive", "()Lcom/newrelic/com/google/gson/JsonPrimitive;", "GetAsJsonPrimitiveHandler")]
        public abstract JsonPrimitive AsJsonPrimitive();
    }

    /// <summary>
    /// Stands in when a Java value object whose concrete class has no managed binding arrives in
    /// managed code, forwarding the abstract method to Java.
    /// </summary>
    [Register("com/newrelic/agent/android/harvest/type/HarvestableValue", DoNotGenerateAcw = true)]
    internal class HarvestableValueInvoker : HarvestableValue
    {
            internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/harvest/type/HarvestableValue", typeof(HarvestableValueInvoker));
            public override JniPeerMembers JniPeerMembers => _members;
            protected override Type ThresholdType => _members.ManagedPeerType;

                public HarvestableValueInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
                {
                }    

                [Register("asJsonPrimitive", "()Lcom/newrelic/com/google/gson/JsonPrimitive;", "GetAsJsonPrimitiveHandler")]
                public override unsafe JsonPrimitive AsJsonPrimitive()
                {
                        const string __id = "asJsonPrimitive.()Lcom/newrelic/com/google/gson/JsonPrimitive;";
                        // Abstract invocation always dispatches virtually, so the Java object's
                        // own asJsonPrimitive runs and its result reference passes to the wrapper.
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<JsonPrimitive>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
        }
}
