/*
 * Binds a Java producer of HTTP error measurements in both directions. Each ProduceMeasurement
 * overload packs its arguments into a JNI argument array and calls the matching Java method
 * through the shared _members table. Each overload also has a cached delegate and an n_ method, so
 * a Java call on an object backed by a managed subclass runs the managed override. One overload
 * takes a finished measurement object. The other takes raw request details and turns its strings
 * and map into Java objects for the call, then releases them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Producers
{
    [global::Android.Runtime.RegisterAttribute("com/newrelic/agent/android/measurement/producer/HttpErrorMeasurementProducer", DoNotGenerateAcw = true)]
    public class HttpErrorMeasurementProducer : global::AlroNo.Android.Measurements.Producers.BaseMeasurementProducer
    {

        /// <summary>
        /// Register ties this constant to the Java field of that name. As a C# const, its value is
        /// compiled into each caller, so a change here reaches other assemblies only after they are
        /// rebuilt.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("HTTP_METHOD_PARAMS_KEY")]
        public const string HttpMethodParamsKey = (string) "http_method";

        [global::Android.Runtime.RegisterAttribute("WAN_TYPE_PARAMS_KEY")]
        public const string WanTypeParamsKey = (string) "wan_type";

        /// <summary>
        /// This is the shared lookup table for the constructor and both Java overloads, keyed by
        /// the JNI class name.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/newrelic/agent/android/measurement/producer/HttpErrorMeasurementProducer", typeof(HttpErrorMeasurementProducer));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// This property and ThresholdType give the runtime the Java class and managed type of this
        /// binding. With them it can tell an instance of exactly this type from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. The
        /// transfer value says whether the wrapper takes over the given reference or leaves it with
        /// the caller.
        /// </summary>
        protected HttpErrorMeasurementProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe HttpErrorMeasurementProducer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
            // which owns it from then on.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_;
#pragma warning disable 0169
        static Delegate GetProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_Handler()
        {
            if (cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_ == null)
                cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_);
            return cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_;
        }

        static void n_ProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_(IntPtr jnienv, IntPtr native__this, IntPtr native_httpErrorMeasurement)
        {
            // DoNotTransfer is used because the handles belong to the Java caller, so these
            // wrappers must not release them.
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.HttpErrorMeasurementProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var httpErrorMeasurement = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpErrorMeasurement>(native_httpErrorMeasurement, JniHandleOwnership.DoNotTransfer);
            __this.ProduceMeasurement(httpErrorMeasurement);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("produceMeasurement", "(Lcom/newrelic/agent/android/measurement/http/HttpErrorMeasurement;)V", "GetProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpErrorMeasurement_Handler")]
        public virtual unsafe void ProduceMeasurement(global::AlroNo.Android.Measurements.Http.HttpErrorMeasurement httpErrorMeasurement)
        {
            const string __id = "produceMeasurement.(Lcom/newrelic/agent/android/measurement/http/HttpErrorMeasurement;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((httpErrorMeasurement == null) ? IntPtr.Zero : ((global::Java.Lang.Object)httpErrorMeasurement).Handle);
                // When this object is exactly this type, the call dispatches virtually. When a
                // managed subclass calls base.ProduceMeasurement, the Java implementation is
                // called non-virtually, so the call does not loop back into the override through
                // n_ProduceMeasurement.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_;
#pragma warning disable 0169
        static Delegate GetProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_Handler()
        {
            // The nine Action parameters are the JNI environment, the Java this, and then the
            // seven Java arguments in signature order.
            if (cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_ == null)
                cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>)n_ProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_);
            return cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_;
        }

        static void n_ProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_urlString, IntPtr native_httpMethod, int statusCode, int errorCode, IntPtr native_responseBody, IntPtr native__params, IntPtr native_threadInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.HttpErrorMeasurementProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java strings become managed strings here, and a null Java reference gives a null
            // string.
            var urlString = global::Android.Runtime.JNIEnv.GetString(native_urlString, JniHandleOwnership.DoNotTransfer);
            var httpMethod = global::Android.Runtime.JNIEnv.GetString(native_httpMethod, JniHandleOwnership.DoNotTransfer);
            var responseBody = global::Android.Runtime.JNIEnv.GetString(native_responseBody, JniHandleOwnership.DoNotTransfer);
            // The Java map is exposed as an IDictionary<string, string> over the given handle.
            // With DoNotTransfer, the Java caller still owns that handle.
            System.Collections.Generic.IDictionary<string, string> _params = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            var threadInfo = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo>(native_threadInfo, JniHandleOwnership.DoNotTransfer);
            __this.ProduceMeasurement(urlString, httpMethod, statusCode, errorCode, responseBody, _params, threadInfo);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("produceMeasurement", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/util/Map;Lcom/newrelic/agent/android/measurement/ThreadInfo;)V", "GetProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_util_Map_Lcom_newrelic_agent_android_measurement_ThreadInfo_Handler")]
        public virtual unsafe void ProduceMeasurement(string urlString, string httpMethod, int statusCode, int errorCode, string responseBody, System.Collections.Generic.IDictionary<string, string> @params, global::AlroNo.Android.Measurements.ThreadInfo threadInfo)
        {
            // The signature reads as follows: two Ljava/lang/String; entries for urlString and
            // httpMethod, II for statusCode and errorCode as Java ints, then responseBody, the Map
            // and the ThreadInfo, with a V return that means void. The seven slots below must keep
            // exactly this order.
            const string __id = "produceMeasurement.(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/util/Map;Lcom/newrelic/agent/android/measurement/ThreadInfo;)V";
            // Each NewString returns a JNI local reference that this method owns, and the map
            // handle made below is also a local reference.
            var native_urlString = global::Android.Runtime.JNIEnv.NewString(urlString);
            var native_httpMethod = global::Android.Runtime.JNIEnv.NewString(httpMethod);
            var native_responseBody = global::Android.Runtime.JNIEnv.NewString(responseBody);
            var native__params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_urlString);
                __args[1] = new JniArgumentValue(native_httpMethod);
                __args[2] = new JniArgumentValue(statusCode);
                __args[3] = new JniArgumentValue(errorCode);
                __args[4] = new JniArgumentValue(native_responseBody);
                __args[5] = new JniArgumentValue(native__params);
                // threadInfo is already a Java object, so its own handle is passed and this method
                // creates nothing for it.
                __args[6] = new JniArgumentValue((threadInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)threadInfo).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // This block runs even if the Java call throws. It deletes the four local
                // references made above, so repeated calls do not fill the JNI local reference
                // table. The threadInfo handle is left alone because this method did not create
                // it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_urlString);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_httpMethod);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_responseBody);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native__params);
            }
        }

    }
}
