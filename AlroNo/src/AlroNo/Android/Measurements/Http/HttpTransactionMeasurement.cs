/*
 * Wraps a Java HTTP transaction measurement so managed code can build one and read its fields
 * through JNI. Each constructor follows the same sequence. It skips work if a handle already
 * exists, packs JNI arguments in signature order, calls StartCreateInstance, attaches the returned
 * handle with SetHandle, then calls FinishCreateInstance. Every getter calls the Java getter by a
 * "name.signature" id through the shared _members table and converts the result to a managed type.
 * The static Get...Handler methods lazily build delegates that let Java call the n_ callbacks,
 * which find the managed wrapper for the incoming handle and forward to the matching property; Url
 * is the only settable property.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Com.Newrelic.Agent.Android.Connectivity;
using AlroNo.Android.Api.Common;

namespace AlroNo.Android.Measurements.Http
{
    /// <summary>
    /// Maps this managed type to the named Java class; DoNotGenerateAcw means no Android callable
    /// wrapper is emitted for it, so the existing Java class is used as is.
    /// </summary>
    [global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/http/HttpTransactionMeasurement", DoNotGenerateAcw=true)]
    public class HttpTransactionMeasurement : BaseMeasurement
    {
        /// <summary>
        /// Hides the base class_ref so callers of this type get the JNI class handle of this Java
        /// class, taken from _members.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Returning this type's own _members makes base-class invocations resolve method ids
        /// against this Java class rather than the base's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// wrapper stands for, so a managed subclass can be told apart from this exact type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected HttpTransactionMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        [global::Android.Runtime.Register (".ctor", "(Lcom/newrelic/agent/android/api/common/TransactionData;)V", "")]
        public unsafe HttpTransactionMeasurement (TransactionData transactionData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java peer already exists, for instance when this wrapper
            // is being created for an object made on the Java side, so a second Java instance must
            // not be constructed.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [1];
            // A null transactionData is passed as a null JNI reference instead of dereferencing a
            // missing handle.
            __args [0] = new JniArgumentValue (transactionData == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionData).Handle);
            // Passing GetType() rather than a fixed type lets a managed subclass get its own peer
            // while the constructor signature stays the one declared here.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/newrelic/agent/android/api/common/TransactionData;)V", GetType (), __args);
            // TransferLocalRef hands the local reference to this wrapper, which keeps it as its
            // own handle, so no separate delete is needed.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs with the same signature and arguments as the start call; splitting creation
            // lets the handle be tied to this wrapper before construction completes.
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/newrelic/agent/android/api/common/TransactionData;)V", this, __args);
        }
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIJDJJLjava/lang/String;)V", "")]
        public unsafe HttpTransactionMeasurement (string url, string httpMethod, int statusCode, int errorCode, long startTime, double totalTime, long bytesSent, long bytesReceived, string appData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a JNI local reference that must be released; the finally block
            // below does that even if construction throws.
            var native_url = JNIEnv.NewString (url);
            var native_httpMethod = JNIEnv.NewString (httpMethod);
            var native_appData = JNIEnv.NewString (appData);
            try {
                // Argument order must match the signature exactly. After the two strings, "IIJDJJ"
                // maps to statusCode (I), errorCode (I), startTime (J), totalTime (D), bytesSent
                // (J) and bytesReceived (J), followed by appData as the final string.
                var __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_httpMethod);
                __args [2] = new JniArgumentValue (statusCode);
                __args [3] = new JniArgumentValue (errorCode);
                __args [4] = new JniArgumentValue (startTime);
                __args [5] = new JniArgumentValue (totalTime);
                __args [6] = new JniArgumentValue (bytesSent);
                __args [7] = new JniArgumentValue (bytesReceived);
                __args [8] = new JniArgumentValue (native_appData);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IIJDJJLjava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IIJDJJLjava/lang/String;)V", this, __args);
            } finally {
                // The Java constructor has consumed the strings by now, so the local references
                // can go; keeping them would use up the limited local reference table.
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_httpMethod);
                JNIEnv.DeleteLocalRef (native_appData);
            }
        }


        /// <summary>
        /// Calls getAppData virtually, so a Java override is honoured; GetString with
        /// TransferLocalRef converts the returned Java string and releases its local reference.
        /// </summary>
        public virtual unsafe string AppData {
            [global::Android.Runtime.Register ("getAppData", "()Ljava/lang/String;", "GetGetAppDataHandler")]
            get {
                const string __id = "getAppData.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Primitive results come back by value, so there is no JNI reference to convert or free.
        /// </summary>
        public virtual unsafe long BytesReceived {
            [global::Android.Runtime.Register ("getBytesReceived", "()J", "GetGetBytesReceivedHandler")]
            get {
                const string __id = "getBytesReceived.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }
        public virtual unsafe long BytesSent {
            [global::Android.Runtime.Register ("getBytesSent", "()J", "GetGetBytesSentHandler")]
            get {
                const string __id = "getBytesSent.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }
        /// <summary>
        /// GetObject returns a managed wrapper for the returned Java object, taking over its local
        /// reference.
        /// </summary>
        public virtual unsafe CatPayload CatPayload {
            [global::Android.Runtime.Register ("getCatPayload", "()Lcom/newrelic/agent/android/connectivity/CatPayload;", "GetGetCatPayloadHandler")]
            get {
                const string __id = "getCatPayload.()Lcom/newrelic/agent/android/connectivity/CatPayload;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Connectivity.CatPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        public virtual unsafe int ErrorCode {
            [global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                const string __id = "getErrorCode.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }
        public virtual unsafe string HttpMethod {
            [global::Android.Runtime.Register ("getHttpMethod", "()Ljava/lang/String;", "GetGetHttpMethodHandler")]
            get {
                const string __id = "getHttpMethod.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// The returned Java Map handle is wrapped as a string-to-string dictionary, with the
        /// wrapper taking the local reference.
        /// </summary>
        public virtual unsafe IDictionary<string, string> Params {
            [global::Android.Runtime.Register ("getParams", "()Ljava/util/Map;", "GetGetParamsHandler")]
            get {
                const string __id = "getParams.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        public virtual unsafe string ResponseBody {
            [global::Android.Runtime.Register ("getResponseBody", "()Ljava/lang/String;", "GetGetResponseBodyHandler")]
            get {
                const string __id = "getResponseBody.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        public virtual unsafe int StatusCode {
            [global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get {
                const string __id = "getStatusCode.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }
        /// <summary>
        /// TotalTime is a double, while startTime, bytesSent and bytesReceived are longs; the
        /// invoke method must match the "D" in the signature.
        /// </summary>
        public virtual unsafe double TotalTime {
            [global::Android.Runtime.Register ("getTotalTime", "()D", "GetGetTotalTimeHandler")]
            get {
                const string __id = "getTotalTime.()D";
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
                return __rm;
            }
        }
        /// <summary>
        /// Url is the only property here with a setter; the others are read-only from managed code.
        /// </summary>
        public virtual unsafe string Url {
            [global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get {
                const string __id = "getUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
            set {
                const string __id = "setUrl.(Ljava/lang/String;)V";
                // The setter creates a Java string local reference, passes it to setUrl, and
                // deletes it in finally whether or not the call throws.
                var native_url = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_url);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_url);
                }
            }
        }
        /// <summary>
        /// The single member table shared by every constructor, property and class_ref in this
        /// type; it binds the Java class name to this managed type once, when the type is
        /// initialized.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/http/HttpTransactionMeasurement", typeof (HttpTransactionMeasurement));
        /// <summary>
        /// Caches the delegate so GetGetAppDataHandler builds it only on first use.
        /// </summary>
        static Delegate cb_getAppData;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the AppData getter; returns the cached delegate,
        /// creating it through JNINativeWrapper.CreateDelegate on the first call so Java can invoke
        /// n_GetAppData.
        /// </summary>
        static Delegate GetGetAppDataHandler ()
        {
            if (cb_getAppData == null)
                cb_getAppData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppData);
            return cb_getAppData;
        }

        /// <summary>
        /// Entry point for calls from Java. DoNotTransfer is used because the caller still owns
        /// native__this. The managed AppData value is returned as a new Java string local
        /// reference.
        /// </summary>
        static IntPtr n_GetAppData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AppData);
        }
#pragma warning restore 0169

        static Delegate cb_getBytesReceived;
#pragma warning disable 0169
        static Delegate GetGetBytesReceivedHandler ()
        {
            if (cb_getBytesReceived == null)
                cb_getBytesReceived = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesReceived);
            return cb_getBytesReceived;
        }

        /// <summary>
        /// Forwards to the BytesReceived property and returns the long directly; the other
        /// primitive callbacks follow this same shape.
        /// </summary>
        static long n_GetBytesReceived (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BytesReceived;
        }
#pragma warning restore 0169

        static Delegate cb_getBytesSent;
#pragma warning disable 0169
        static Delegate GetGetBytesSentHandler ()
        {
            if (cb_getBytesSent == null)
                cb_getBytesSent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesSent);
            return cb_getBytesSent;
        }

        static long n_GetBytesSent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BytesSent;
        }
#pragma warning restore 0169

        static Delegate cb_getCatPayload;
#pragma warning disable 0169
        static Delegate GetGetCatPayloadHandler ()
        {
            if (cb_getCatPayload == null)
                cb_getCatPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCatPayload);
            return cb_getCatPayload;
        }

        /// <summary>
        /// Converts the managed CatPayload back to a local JNI handle for the Java caller.
        /// </summary>
        static IntPtr n_GetCatPayload (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CatPayload);
        }
#pragma warning restore 0169

        static Delegate cb_getErrorCode;
#pragma warning disable 0169
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
            return cb_getErrorCode;
        }

        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorCode;
        }
#pragma warning restore 0169

        static Delegate cb_getHttpMethod;
#pragma warning disable 0169
        static Delegate GetGetHttpMethodHandler ()
        {
            if (cb_getHttpMethod == null)
                cb_getHttpMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpMethod);
            return cb_getHttpMethod;
        }

        static IntPtr n_GetHttpMethod (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.HttpMethod);
        }
#pragma warning restore 0169

        static Delegate cb_getParams;
#pragma warning disable 0169
        static Delegate GetGetParamsHandler ()
        {
            if (cb_getParams == null)
                cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
            return cb_getParams;
        }

        /// <summary>
        /// Converts the dictionary back to a Java Map local handle through JavaDictionary.
        /// </summary>
        static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.Params);
        }
#pragma warning restore 0169

        static Delegate cb_getResponseBody;
#pragma warning disable 0169
        static Delegate GetGetResponseBodyHandler ()
        {
            if (cb_getResponseBody == null)
                cb_getResponseBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseBody);
            return cb_getResponseBody;
        }

        static IntPtr n_GetResponseBody (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ResponseBody);
        }
#pragma warning restore 0169

        static Delegate cb_getStatusCode;
#pragma warning disable 0169
        static Delegate GetGetStatusCodeHandler ()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
            return cb_getStatusCode;
        }

        static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StatusCode;
        }
#pragma warning restore 0169

        static Delegate cb_getTotalTime;
#pragma warning disable 0169
        static Delegate GetGetTotalTimeHandler ()
        {
            if (cb_getTotalTime == null)
                cb_getTotalTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTotalTime);
            return cb_getTotalTime;
        }

        static double n_GetTotalTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TotalTime;
        }
#pragma warning restore 0169

        static Delegate cb_getUrl;
#pragma warning disable 0169
        static Delegate GetGetUrlHandler ()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
            return cb_getUrl;
        }

        static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Url);
        }
#pragma warning restore 0169

        /// <summary>
        /// Caches the delegate for the setUrl callback; it is built once, like the getter delegates
        /// above.
        /// </summary>
        static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetUrl_Ljava_lang_String_Handler ()
        {
            if (cb_setUrl_Ljava_lang_String_ == null)
                cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
            return cb_setUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setUrl. The incoming string is read without taking ownership,
        /// since the Java caller still owns that reference.
        /// </summary>
        static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // Assigning through the Url property, rather than calling Java directly, lets a
            // managed subclass that overrides Url see the value.
            __this.Url = url;
        }
#pragma warning restore 0169
    }
}
