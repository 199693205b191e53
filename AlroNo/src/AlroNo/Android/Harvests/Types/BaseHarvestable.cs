/*
 * Connects a Java harvestable class to managed code over JNI in both directions. For outbound
 * calls, each public or protected member builds an id from the method name and signature. It
 * passes that id and this instance's handle to the shared static _members table, then wraps the
 * returned local reference as a managed peer or string. For inbound calls, each Register attribute
 * names a Get...Handler that builds a delegate on first request and caches it. The delegate wraps
 * a static n_ method, which recovers the managed object from the raw this pointer and calls the
 * virtual member, so a managed override answers Java callers.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests.Types
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']"
    [global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/type/BaseHarvestable", DoNotGenerateAcw=true)]
    public class BaseHarvestable : global::Java.Lang.Object, global::AlroNo.Android.Harvests.Types.IHarvestable {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/field[@name='GSON_STRING_MAP_TYPE']"
        [Register ("GSON_STRING_MAP_TYPE")]
        protected static global::Java.Lang.Reflect.IType GsonStringMapType {
            // Reads the Java static field on every access, with no caching. The id joins the field
            // name and its JNI type descriptor, and if they do not match the Java field the lookup
            // fails at run time.
            get {
                const string __id = "GSON_STRING_MAP_TYPE.Ljava/lang/reflect/Type;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the field value's local reference to the wrapper, which
                // releases it, so the caller must not delete it again.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared by all instances: it stays null until the runtime first asks for the handler,
        /// then holds the same delegate from then on.
        /// </summary>
        static Delegate cb_getType;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name written in the Register attribute on the Type
        /// getter. Renaming it without updating that attribute breaks the Java-to-managed link for
        /// getType.
        /// </summary>
        static Delegate GetGetTypeHandler ()
        {
            // CreateDelegate wraps n_GetType so that a managed exception is turned into a Java
            // exception instead of crossing the native boundary.
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Entry point that Java reaches for getType. jnienv and native__this are raw JNI pointers,
        /// and DoNotTransfer leaves the this reference owned by the Java caller.
        /// </summary>
        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the result, separate from the
            // managed wrapper's own handle.
            return JNIEnv.ToLocalJniHandle ( __this.Type);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same lazy cache pattern as cb_getType. Each Java method below has its own field, handler
        /// and n_ method, wired together through the handler name in its Register attribute.
        /// </summary>
        static Delegate cb_asJson;
#pragma warning disable 0169
        static Delegate GetAsJsonHandler ()
        {
            if (cb_asJson == null)
                cb_asJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJson);
            return cb_asJson;
        }

        /// <summary>
        /// Dispatches through the virtual AsJson, so when a managed subclass overrides it, Java
        /// receives that override's result.
        /// </summary>
        static IntPtr n_AsJson (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.AsJson ());
        }
#pragma warning restore 0169

        static Delegate cb_asJsonArray;
#pragma warning disable 0169
        /// <summary>
        /// HarvestableArray declares its own static field and handler with these same names, and
        /// within that class they hide these ones.
        /// </summary>
        static Delegate GetAsJsonArrayHandler ()
        {
            if (cb_asJsonArray == null)
                cb_asJsonArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonArray);
            return cb_asJsonArray;
        }

        static IntPtr n_AsJsonArray (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.AsJsonArray ());
        }
#pragma warning restore 0169

        static Delegate cb_asJsonObject;
#pragma warning disable 0169
        static Delegate GetAsJsonObjectHandler ()
        {
            if (cb_asJsonObject == null)
                cb_asJsonObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonObject);
            return cb_asJsonObject;
        }

        static IntPtr n_AsJsonObject (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.AsJsonObject ());
        }
#pragma warning restore 0169

        static Delegate cb_asJsonPrimitive;
#pragma warning disable 0169
        static Delegate GetAsJsonPrimitiveHandler ()
        {
            if (cb_asJsonPrimitive == null)
                cb_asJsonPrimitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonPrimitive);
            return cb_asJsonPrimitive;
        }

        static IntPtr n_AsJsonPrimitive (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.AsJsonPrimitive ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Java methods that return void use an Action delegate. Its three pointers are the JNI
        /// environment, the Java this and the String argument.
        /// </summary>
        static Delegate cb_notEmpty_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetNotEmpty_Ljava_lang_String_Handler ()
        {
            if (cb_notEmpty_Ljava_lang_String_ == null)
                cb_notEmpty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotEmpty_Ljava_lang_String_);
            return cb_notEmpty_Ljava_lang_String_;
        }

        static void n_NotEmpty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_argument)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the Java string into a managed string and leaves the argument
            // reference with the Java caller.
            var __argument = JNIEnv.GetString (native_argument, JniHandleOwnership.DoNotTransfer);
            __this.NotEmpty (__argument);
        }
#pragma warning restore 0169

        static Delegate cb_notNull_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetNotNull_Ljava_lang_Object_Handler ()
        {
            if (cb_notNull_Ljava_lang_Object_ == null)
                cb_notNull_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotNull_Ljava_lang_Object_);
            return cb_notNull_Ljava_lang_Object_;
        }

        static void n_NotNull_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_argument)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as a plain Java.Lang.Object peer without taking ownership of
            // the caller's reference.
            var __argument = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_argument, JniHandleOwnership.DoNotTransfer);
            __this.NotNull (__argument);
        }
#pragma warning restore 0169

        static Delegate cb_optional_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOptional_Ljava_lang_String_Handler ()
        {
            if (cb_optional_Ljava_lang_String_ == null)
                cb_optional_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Optional_Ljava_lang_String_);
            return cb_optional_Ljava_lang_String_;
        }

        static IntPtr n_Optional_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_argument)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __argument = JNIEnv.GetString (native_argument, JniHandleOwnership.DoNotTransfer);
            // NewString makes a Java string from the managed result and returns it as a local
            // reference, which the Java caller receives.
            IntPtr __ret = JNIEnv.NewString ( __this.Optional (__argument));
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_toJsonString;
#pragma warning disable 0169
        static Delegate GetToJsonStringHandler ()
        {
            if (cb_toJsonString == null)
                cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
            return cb_toJsonString;
        }

        static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.BaseHarvestable __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.BaseHarvestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As in the Optional handler, the managed string result is copied into a new Java
            // string for the caller.
            return JNIEnv.NewString ( __this.ToJsonString ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-class table that caches JNI class, method and field ids, keyed by the Java class
        /// path and this managed type. Every call in this class resolves through it, while
        /// HarvestableArray keeps a separate table for its own Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/type/BaseHarvestable", typeof (global::AlroNo.Android.Harvests.Types.BaseHarvestable));

        /// <summary>
        /// Handle of the Java class that this table resolved, available to other code in the
        /// assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes the Java.Lang.Object base resolve members against this class's
        /// table instead of the generic object table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// When an instance's runtime type equals ThresholdType, member calls dispatch virtually
        /// through Java. For a managed subclass, calls are made non-virtually against this Java
        /// class, so an override that calls base does not loop back through Java into itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object; transfer tells the wrapper
        /// whether it takes ownership of javaReference.
        /// </summary>
        protected  BaseHarvestable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/constructor[@name='BaseHarvestable' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.type.Harvestable.Type']]"
        [Register (".ctor", "(Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;)V", "")]
        public unsafe BaseHarvestable (global::AlroNo.Android.Harvests.Types.HarvestableType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this peer is already bound to a Java object, so the
            // constructor stops rather than create a second Java object for the same managed
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null type is passed on as a null Java reference; whether that is accepted is
                // up to the Java constructor.
                __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                // Passing GetType() lets a managed subclass be created as its own Java type. For
                // such a subclass, StartCreateInstance only allocates the object and
                // FinishCreateInstance runs the Java constructor after SetHandle, so callbacks
                // made during construction can already find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // SetHandle takes over the local reference from StartCreateInstance. It must run
                // before FinishCreateInstance, and the reference must not be deleted here.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='getType' and count(parameter)=0]"
        public virtual unsafe global::AlroNo.Android.Harvests.Types.HarvestableType Type {
            // The getter is registered under the Java name getType, so a Java call to getType on a
            // managed subclass reaches an override of this property.
            [Register ("getType", "()Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;", "GetGetTypeHandler")]
            get {
                const string __id = "getType.()Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;";
                try {
                    // No arguments are passed. Whether the call goes through Java virtually or
                    // non-virtually follows the ThresholdType rule, so a Java subclass's getType
                    // runs when the runtime type matches.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.HarvestableType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='asJson' and count(parameter)=0]"
        [Register ("asJson", "()Lcom/newrelic/com/google/gson/JsonElement;", "GetAsJsonHandler")]
        public virtual unsafe global::AlroNo.Imported.GoogleGson.JsonElement AsJson ()
        {
            const string __id = "asJson.()Lcom/newrelic/com/google/gson/JsonElement;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='asJsonArray' and count(parameter)=0]"
        [Register ("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler")]
        public virtual unsafe global::AlroNo.Imported.GoogleGson.JsonArray AsJsonArray ()
        {
            const string __id = "asJsonArray.()Lcom/newrelic/com/google/gson/JsonArray;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='asJsonObject' and count(parameter)=0]"
        [Register ("asJsonObject", "()Lcom/newrelic/com/google/gson/JsonObject;", "GetAsJsonObjectHandler")]
        public virtual unsafe global::AlroNo.Imported.GoogleGson.JsonObject AsJsonObject ()
        {
            const string __id = "asJsonObject.()Lcom/newrelic/com/google/gson/JsonObject;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='asJsonPrimitive' and count(parameter)=0]"
        [Register ("asJsonPrimitive", "()Lcom/newrelic/com/google/gson/JsonPrimitive;", "GetAsJsonPrimitiveHandler")]
        public virtual unsafe global::AlroNo.Imported.GoogleGson.JsonPrimitive AsJsonPrimitive ()
        {
            const string __id = "asJsonPrimitive.()Lcom/newrelic/com/google/gson/JsonPrimitive;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='notEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("notEmpty", "(Ljava/lang/String;)V", "GetNotEmpty_Ljava_lang_String_Handler")]
        protected virtual unsafe void NotEmpty (string argument)
        {
            // The Java string is created before the try so that the finally can always delete it,
            // releasing the local reference even when the Java call throws. JNI local references
            // are a limited resource within each native frame.
            IntPtr native_argument = JNIEnv.NewString (argument);
            const string __id = "notEmpty.(Ljava/lang/String;)V";
            try {
                // Argument storage lives on the stack only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_argument);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_argument);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='notNull' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("notNull", "(Ljava/lang/Object;)V", "GetNotNull_Ljava_lang_Object_Handler")]
        protected virtual unsafe void NotNull (global::Java.Lang.Object argument)
        {
            const string __id = "notNull.(Ljava/lang/Object;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Unlike the string methods, the argument's existing handle is passed directly, so
                // no local reference is created and the finally has nothing to release. A null
                // argument becomes a null Java reference.
                __args [0] = new JniArgumentValue ((argument == null) ? IntPtr.Zero : ((global::Java.Lang.Object) argument).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='optional' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("optional", "(Ljava/lang/String;)Ljava/lang/String;", "GetOptional_Ljava_lang_String_Handler")]
        protected virtual unsafe string Optional (string argument)
        {
            // Created outside the try for the same reason as in NotEmpty.
            IntPtr native_argument = JNIEnv.NewString (argument);
            const string __id = "optional.(Ljava/lang/String;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_argument);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result's local reference is released once its contents are copied into the
                // managed string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_argument);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='BaseHarvestable']/method[@name='toJsonString' and count(parameter)=0]"
        [Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
        public virtual unsafe string ToJsonString ()
        {
            const string __id = "toJsonString.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Same copy-then-release of the result reference as in Optional.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
