/*
 * Exposes a Java key-value store class to managed code as an abstract binding, with store
 * overloads for strings, byte arrays and string sets. Each Java method has a managed virtual
 * wrapper that turns its arguments into JNI references, invokes the Java method through the shared
 * peer-member table, converts the result back and releases the local references it created. Each
 * also has a static n_ callback, built on demand by a Get…Handler method, which Java calls when a
 * managed subclass overrides that method. SharedPrefsStoreInvoker wraps Java instances when no
 * managed subclass is involved, since the abstract type cannot be created directly.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using AlroNo.Android.Logging;

namespace Com.Newrelic.Agent.Android.Stores
{

    /**
     * Simple store implementation for storing strings and byte[]s to {@link SharedPreferences}.
     */
    [Register("com/newrelic/agent/android/stores/SharedPrefsStore", DoNotGenerateAcw = true)]
    public abstract class SharedPrefsStore : Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table keyed by the Java class name. Every member of this class below
        /// resolves its method and field IDs through it, so each member string must match the Java
        /// name and signature exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/stores/SharedPrefsStore", typeof(SharedPrefsStore));

        /// <summary>
        /// Cached callback delegates, one per overridable Java method. Each stays null until its
        /// Get…Handler first runs, then the same delegate is reused for every later request.
        /// </summary>
        private static Delegate cb_getAll;
        private static Delegate cb_getStoreFilename;
        private static Delegate cb_clear;
        private static Delegate cb_count;
        private static Delegate cb_decodeBytesToString_arrayB;
        private static Delegate cb_decodeStringToBytes_Ljava_lang_String_;
        private static Delegate cb_delete_Ljava_lang_String_;
        private static Delegate cb_encodeBytes_arrayB;
        private static Delegate cb_fetchAll;
        private static Delegate cb_store_Ljava_lang_String_arrayB;
        private static Delegate cb_store_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_store_Ljava_lang_String_Ljava_util_Set_;

        /// <summary>
        /// Reads the Java class's static ENCODING field on every access instead of caching it.
        /// TransferLocalRef hands the fresh local reference to the returned wrapper, so nothing
        /// here has to release it.
        /// </summary>
        [Register("ENCODING")]
        protected static Java.Nio.Charset.Charset Encoding
        {
            get
            {
                JniObjectReference field = _members.StaticFields.GetObjectValue("ENCODING.Ljava/nio/charset/Charset;");
                return Java.Lang.Object.GetObject<Java.Nio.Charset.Charset>(field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same read-per-access pattern as Encoding, applied to the static log field and returned
        /// as the IAgentLog interface.
        /// </summary>
        [Register("log")]
        protected static IAgentLog Log
        {
            get
            {
                JniObjectReference field = _members.StaticFields.GetObjectValue("log.Lcom/newrelic/agent/android/logging/AgentLog;");
                return Java.Lang.Object.GetObject<IAgentLog>(field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class this binding maps.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// maps. The runtime compares them with an instance's actual type when it decides how to
        /// dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor, used when an existing Java object is wrapped. It adopts the
        /// given handle and does not create a new Java instance.
        /// </summary>
        protected SharedPrefsStore(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java peer by calling the Java constructor that takes a Context and a
        /// String.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe SharedPrefsStore(Context context, string storeFilename)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Ljava/lang/String;)V";

            // If a handle is already set, this object is already bound to a Java instance, so no
            // second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is created before the try so that the finally block always releases
            // it, whether construction succeeds or throws.
            IntPtr nativeFilename = JNIEnv.NewString(storeFilename);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null context is passed to Java as a null reference; it does not fail here.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativeFilename);
                // Passing GetType() lets a managed subclass have its own Java class constructed,
                // so Java calls to its overridden methods reach the n_ callbacks. The handle must
                // be set before FinishCreateInstance runs.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFilename);
            }
        }

        /// <summary>
        /// Builds the JNI callback for getAll only once. The Register attribute on All names this
        /// method, so the runtime can fetch the delegate when it registers natives for a managed
        /// subclass.
        /// </summary>
        private static Delegate GetGetAllHandler()
        {
            if (cb_getAll == null)
                cb_getAll = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAll));
            return cb_getAll;
        }

        /// <summary>
        /// Java-side entry point for getAll. It recovers the managed peer without taking ownership
        /// of the incoming reference, reads All (which may be an override), and returns a new local
        /// Map reference for the Java caller.
        /// </summary>
        private static IntPtr n_GetAll(IntPtr jnienv, IntPtr native__this)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, object>.ToLocalJniHandle(store.All);
        }

        /// <summary>
        /// Converts the Map returned by Java getAll into an IDictionary and takes ownership of the
        /// returned local reference.
        /// </summary>
        public virtual unsafe IDictionary<string, object> All
        {
            [Register("getAll", "()Ljava/util/Map;", "GetGetAllHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAll.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetStoreFilenameHandler()
        {
            if (cb_getStoreFilename == null)
                cb_getStoreFilename = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetStoreFilename));
            return cb_getStoreFilename;
        }

        private static IntPtr n_GetStoreFilename(IntPtr jnienv, IntPtr native__this)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(store.StoreFilename);
        }

        /// <summary>
        /// Reads the name through the virtual Java method on every access, so any override, in Java
        /// or in managed code, decides the result.
        /// </summary>
        public virtual unsafe string StoreFilename
        {
            [Register("getStoreFilename", "()Ljava/lang/String;", "GetGetStoreFilenameHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getStoreFilename.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Clear));
            return cb_clear;
        }

        private static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            store.Clear();
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so nothing has to be marshalled or released.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clear.()V", this, null);
        }

        private static Delegate GetCountHandler()
        {
            if (cb_count == null)
                cb_count = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_Count));
            return cb_count;
        }

        private static int n_Count(IntPtr jnienv, IntPtr native__this)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return store.Count();
        }

        /// <summary>
        /// The Java int result maps directly to a C# int with no conversion.
        /// </summary>
        [Register("count", "()I", "GetCountHandler")]
        public virtual unsafe int Count()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("count.()I", this, null);
        }

        private static Delegate GetDecodeBytesToString_arrayBHandler()
        {
            if (cb_decodeBytesToString_arrayB == null)
                cb_decodeBytesToString_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_DecodeBytesToString_arrayB));
            return cb_decodeBytesToString_arrayB;
        }

        /// <summary>
        /// Copies the Java byte array into a managed array, calls the possibly overridden method,
        /// and then copies the array back, so any in-place change the override makes is visible to
        /// the Java caller. The decoded text is returned as a new local Java string.
        /// </summary>
        private static IntPtr n_DecodeBytesToString_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_decodedString)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var decodedString = (byte[])JNIEnv.GetArray(native_decodedString, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.NewString(store.DecodeBytesToString(decodedString));
            if (decodedString != null)
                JNIEnv.CopyArray(decodedString, native_decodedString);
            return result;
        }

        /// <summary>
        /// Managed-to-Java half of the same exchange. The array is copied into a new Java array,
        /// and the finally block copies that array's contents back, so changes made by the Java
        /// method reach the caller's array. For example, if Java zeroes a 4-byte array,
        /// decodedString holds four zeros after the call returns.
        /// </summary>
        [Register("decodeBytesToString", "([B)Ljava/lang/String;", "GetDecodeBytesToString_arrayBHandler")]
        protected virtual unsafe string DecodeBytesToString(byte[] decodedString)
        {
            IntPtr nativeBytes = JNIEnv.NewArray(decodedString);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBytes);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("decodeBytesToString.([B)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both the copy-back and the release of the Java array run only when the managed
                // array is non-null.
                if (decodedString != null)
                {
                    JNIEnv.CopyArray(nativeBytes, decodedString);
                    JNIEnv.DeleteLocalRef(nativeBytes);
                }
            }
        }

        private static Delegate GetDecodeStringToBytes_Ljava_lang_String_Handler()
        {
            if (cb_decodeStringToBytes_Ljava_lang_String_ == null)
                cb_decodeStringToBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_DecodeStringToBytes_Ljava_lang_String_));
            return cb_decodeStringToBytes_Ljava_lang_String_;
        }

        private static IntPtr n_DecodeStringToBytes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_encodedString)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string encodedString = JNIEnv.GetString(native_encodedString, JniHandleOwnership.DoNotTransfer);
            // The incoming string is read without taking ownership. The override's result is
            // handed to Java as a new local array reference.
            return JNIEnv.NewArray(store.DecodeStringToBytes(encodedString));
        }

        /// <summary>
        /// Decodes through the Java method. The returned Java array is read into a new managed
        /// byte[], and TransferLocalRef releases the local reference.
        /// </summary>
        [Register("decodeStringToBytes", "(Ljava/lang/String;)[B", "GetDecodeStringToBytes_Ljava_lang_String_Handler")]
        protected virtual unsafe byte[] DecodeStringToBytes(string encodedString)
        {
            IntPtr nativeString = JNIEnv.NewString(encodedString);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeString);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("decodeStringToBytes.(Ljava/lang/String;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeString);
            }
        }

        private static Delegate GetDelete_Ljava_lang_String_Handler()
        {
            if (cb_delete_Ljava_lang_String_ == null)
                cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Delete_Ljava_lang_String_));
            return cb_delete_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the key string without taking ownership of the caller's reference and forwards it
        /// to Delete, which may be overridden.
        /// </summary>
        private static void n_Delete_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string uuid = JNIEnv.GetString(native_uuid, JniHandleOwnership.DoNotTransfer);
            store.Delete(uuid);
        }

        /// <summary>
        /// The temporary Java string is released in finally, so an exception thrown by the Java
        /// call still frees the local reference.
        /// </summary>
        [Register("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler")]
        public virtual unsafe void Delete(string uuid)
        {
            IntPtr nativeUuid = JNIEnv.NewString(uuid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeUuid);
                _members.InstanceMethods.InvokeVirtualVoidMethod("delete.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUuid);
            }
        }

        private static Delegate GetEncodeBytes_arrayBHandler()
        {
            if (cb_encodeBytes_arrayB == null)
                cb_encodeBytes_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EncodeBytes_arrayB));
            return cb_encodeBytes_arrayB;
        }

        /// <summary>
        /// Follows the same copy-in, call, copy-back sequence as the decodeBytesToString callback,
        /// here for encodeBytes.
        /// </summary>
        private static IntPtr n_EncodeBytes_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bytes = (byte[])JNIEnv.GetArray(native_bytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.NewString(store.EncodeBytes(bytes));
            if (bytes != null)
                JNIEnv.CopyArray(bytes, native_bytes);
            return result;
        }

        /// <summary>
        /// The Java method turns the bytes into a String. As in DecodeBytesToString, the Java
        /// array's final contents are written back into bytes before the array is released.
        /// </summary>
        [Register("encodeBytes", "([B)Ljava/lang/String;", "GetEncodeBytes_arrayBHandler")]
        protected virtual unsafe string EncodeBytes(byte[] bytes)
        {
            IntPtr nativeBytes = JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBytes);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("encodeBytes.([B)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    JNIEnv.CopyArray(nativeBytes, bytes);
                    JNIEnv.DeleteLocalRef(nativeBytes);
                }
            }
        }

        private static Delegate GetFetchAllHandler()
        {
            if (cb_fetchAll == null)
                cb_fetchAll = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_FetchAll));
            return cb_fetchAll;
        }

        /// <summary>
        /// Converts the list returned by FetchAll, which may be an override, into a new local
        /// java.util.List reference for the Java caller.
        /// </summary>
        private static IntPtr n_FetchAll(IntPtr jnienv, IntPtr native__this)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<object>.ToLocalJniHandle(store.FetchAll());
        }

        /// <summary>
        /// Returns the Java list's entries as untyped objects, so callers have to cast each element
        /// themselves.
        /// </summary>
        [Register("fetchAll", "()Ljava/util/List;", "GetFetchAllHandler")]
        public virtual unsafe IList<object> FetchAll()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("fetchAll.()Ljava/util/List;", this, null);
            return JavaList<object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetStore_Ljava_lang_String_arrayBHandler()
        {
            if (cb_store_Ljava_lang_String_arrayB == null)
                cb_store_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_Store_Ljava_lang_String_arrayB));
            return cb_store_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// Unlike the string overloads, this callback copies the managed array back into the Java
        /// array after Store returns, so Java sees any in-place edits.
        /// </summary>
        private static bool n_Store_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, IntPtr native_bytes)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string uuid = JNIEnv.GetString(native_uuid, JniHandleOwnership.DoNotTransfer);
            var bytes = (byte[])JNIEnv.GetArray(native_bytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result is saved first so that the copy-back can run before the method returns.
            bool stored = store.Store(uuid, bytes);
            if (bytes != null)
                JNIEnv.CopyArray(bytes, native_bytes);
            return stored;
        }

        /// <summary>
        /// Both local references are created before the try. The uuid string is always released,
        /// while the byte array is copied back and released only when bytes is non-null. The bool
        /// returned is the Java method's own result.
        /// </summary>
        [Register("store", "(Ljava/lang/String;[B)Z", "GetStore_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe bool Store(string uuid, byte[] bytes)
        {
            IntPtr nativeUuid = JNIEnv.NewString(uuid);
            IntPtr nativeBytes = JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUuid);
                args[1] = new JniArgumentValue(nativeBytes);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("store.(Ljava/lang/String;[B)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUuid);
                if (bytes != null)
                {
                    JNIEnv.CopyArray(nativeBytes, bytes);
                    JNIEnv.DeleteLocalRef(nativeBytes);
                }
            }
        }

        private static Delegate GetStore_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_store_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_store_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_Store_Ljava_lang_String_Ljava_lang_String_));
            return cb_store_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Strings cannot be changed in place on either side, so this overload needs no copy-back
        /// step.
        /// </summary>
        private static bool n_Store_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, IntPtr native__string)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string uuid = JNIEnv.GetString(native_uuid, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native__string, JniHandleOwnership.DoNotTransfer);
            return store.Store(uuid, value);
        }

        /// <summary>
        /// Both temporary Java strings are released in finally, whatever the outcome of the call.
        /// </summary>
        [Register("store", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetStore_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool Store(string uuid, string @string)
        {
            IntPtr nativeUuid = JNIEnv.NewString(uuid);
            IntPtr nativeValue = JNIEnv.NewString(@string);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUuid);
                args[1] = new JniArgumentValue(nativeValue);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("store.(Ljava/lang/String;Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUuid);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static Delegate GetStore_Ljava_lang_String_Ljava_util_Set_Handler()
        {
            if (cb_store_Ljava_lang_String_Ljava_util_Set_ == null)
                cb_store_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_Store_Ljava_lang_String_Ljava_util_Set_));
            return cb_store_Ljava_lang_String_Ljava_util_Set_;
        }

        /// <summary>
        /// The incoming Java Set is wrapped without taking ownership, because that reference
        /// belongs to the Java caller.
        /// </summary>
        private static bool n_Store_Ljava_lang_String_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, IntPtr native_stringSet)
        {
            var store = Java.Lang.Object.GetObject<SharedPrefsStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string uuid = JNIEnv.GetString(native_uuid, JniHandleOwnership.DoNotTransfer);
            ICollection<string> stringSet = JavaSet<string>.FromJniHandle(native_stringSet, JniHandleOwnership.DoNotTransfer);
            return store.Store(uuid, stringSet);
        }

        /// <summary>
        /// The managed collection is converted into a local java.util.Set reference for the call,
        /// and that reference is released in finally together with the key string.
        /// </summary>
        [Register("store", "(Ljava/lang/String;Ljava/util/Set;)Z", "GetStore_Ljava_lang_String_Ljava_util_Set_Handler")]
        public virtual unsafe bool Store(string uuid, ICollection<string> stringSet)
        {
            IntPtr nativeUuid = JNIEnv.NewString(uuid);
            IntPtr nativeSet = JavaSet<string>.ToLocalJniHandle(stringSet);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUuid);
                args[1] = new JniArgumentValue(nativeSet);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("store.(Ljava/lang/String;Ljava/util/Set;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUuid);
                JNIEnv.DeleteLocalRef(nativeSet);
            }
        }
    }

    /// <summary>
    /// Concrete subclass that the runtime instantiates when a Java object of this abstract class
    /// has to be wrapped. It adds no behavior beyond its own peer table.
    /// </summary>
    [Register("com/newrelic/agent/android/stores/SharedPrefsStore", DoNotGenerateAcw = true)]
    internal class SharedPrefsStoreInvoker : SharedPrefsStore
    {
        /// <summary>
        /// Separate table tied to the invoker type, so that ThresholdType reports
        /// SharedPrefsStoreInvoker. The inherited method wrappers still use the base table, because
        /// they name the base field directly.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/stores/SharedPrefsStore", typeof(SharedPrefsStoreInvoker));

        /// <summary>
        /// Adopts an existing Java handle, with ownership following the given transfer mode.
        /// </summary>
        public SharedPrefsStoreInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}
