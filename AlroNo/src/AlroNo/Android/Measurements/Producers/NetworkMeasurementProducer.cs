/*
 * Binds a Java producer of network measurements in both directions. One ProduceMeasurement
 * overload passes a finished transaction measurement object. The other passes raw values: URL,
 * method, status and error codes, start and total time, bytes sent and received, and appData. Each
 * overload calls its Java method through the shared _members table. Each also has its own cached
 * delegate and n_ method, so a Java call on an object backed by a managed subclass reaches the
 * managed override. The string arguments become JNI local references that are released after the
 * call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Producers
{
    [global::Android.Runtime.RegisterAttribute("com/newrelic/agent/android/measurement/producer/NetworkMeasurementProducer", DoNotGenerateAcw = true)]
    public class NetworkMeasurementProducer : global::AlroNo.Android.Measurements.Producers.BaseMeasurementProducer
    {

        /// <summary>
        /// This is the shared lookup table for the constructor and both overloads, keyed by the JNI
        /// class name.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/newrelic/agent/android/measurement/producer/NetworkMeasurementProducer", typeof(NetworkMeasurementProducer));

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
        /// This property and ThresholdType let the runtime tell an instance of exactly this binding
        /// from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NetworkMeasurementProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe NetworkMeasurementProducer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, the constructor returns early and creates
            // nothing new.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // GetType() lets a managed subclass get its own Java type. SetHandle must come before
            // FinishCreateInstance, which runs the Java constructor on this.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_;
#pragma warning disable 0169
        static Delegate GetProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_Handler()
        {
            // This delegate is cached apart from the other overload's delegate, because each Java
            // signature needs its own callback.
            if (cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_ == null)
                cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_);
            return cb_produceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_;
        }

        static void n_ProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_(IntPtr jnienv, IntPtr native__this, IntPtr native_transactionMeasurement)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.NetworkMeasurementProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transactionMeasurement = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Http.HttpTransactionMeasurement>(native_transactionMeasurement, JniHandleOwnership.DoNotTransfer);
            __this.ProduceMeasurement(transactionMeasurement);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("produceMeasurement", "(Lcom/newrelic/agent/android/measurement/http/HttpTransactionMeasurement;)V", "GetProduceMeasurement_Lcom_newrelic_agent_android_measurement_http_HttpTransactionMeasurement_Handler")]
        public virtual unsafe void ProduceMeasurement(global::AlroNo.Android.Measurements.Http.HttpTransactionMeasurement transactionMeasurement)
        {
            const string __id = "produceMeasurement.(Lcom/newrelic/agent/android/measurement/http/HttpTransactionMeasurement;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null measurement reaches Java as null. A non-null one is passed by its
                // existing handle, so nothing needs releasing.
                __args[0] = new JniArgumentValue((transactionMeasurement == null) ? IntPtr.Zero : ((global::Java.Lang.Object)transactionMeasurement).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_Handler()
        {
            if (cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_ == null)
                cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, long, double, long, long, IntPtr>)n_ProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_);
            return cb_produceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_;
        }

        static void n_ProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_urlString, IntPtr native_httpMethod, int statusCode, int errorCode, long startTime, double totalTime, long bytesSent, long bytesReceived, IntPtr native_appData)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.NetworkMeasurementProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var urlString = global::Android.Runtime.JNIEnv.GetString(native_urlString, JniHandleOwnership.DoNotTransfer);
            var httpMethod = global::Android.Runtime.JNIEnv.GetString(native_httpMethod, JniHandleOwnership.DoNotTransfer);
            // A null Java string gives a null managed string. Ownership of all three handles stays
            // with the Java caller.
            var appData = global::Android.Runtime.JNIEnv.GetString(native_appData, JniHandleOwnership.DoNotTransfer);
            __this.ProduceMeasurement(urlString, httpMethod, statusCode, errorCode, startTime, totalTime, bytesSent, bytesReceived, appData);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("produceMeasurement", "(Ljava/lang/String;Ljava/lang/String;IIJDJJLjava/lang/String;)V", "GetProduceMeasurement_Ljava_lang_String_Ljava_lang_String_IIJDJJLjava_lang_String_Handler")]
        public virtual unsafe void ProduceMeasurement(string urlString, string httpMethod, int statusCode, int errorCode, long startTime, double totalTime, long bytesSent, long bytesReceived, string appData)
        {
            // Reading the signature: two strings, II for statusCode and errorCode, J for
            // startTime, D for totalTime, JJ for bytesSent and bytesReceived, then one string for
            // appData, with a V return that means void. The nine slots below follow that order.
            const string __id = "produceMeasurement.(Ljava/lang/String;Ljava/lang/String;IIJDJJLjava/lang/String;)V";
            var native_urlString = global::Android.Runtime.JNIEnv.NewString(urlString);
            var native_httpMethod = global::Android.Runtime.JNIEnv.NewString(httpMethod);
            // Each NewString gives a local reference that this method must delete. The finally
            // block below does that.
            var native_appData = global::Android.Runtime.JNIEnv.NewString(appData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue(native_urlString);
                __args[1] = new JniArgumentValue(native_httpMethod);
                __args[2] = new JniArgumentValue(statusCode);
                __args[3] = new JniArgumentValue(errorCode);
                __args[4] = new JniArgumentValue(startTime);
                // totalTime is passed as a Java double, while startTime and the byte counts are
                // passed as Java longs.
                __args[5] = new JniArgumentValue(totalTime);
                __args[6] = new JniArgumentValue(bytesSent);
                __args[7] = new JniArgumentValue(bytesReceived);
                __args[8] = new JniArgumentValue(native_appData);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // This block runs whether or not the Java call throws. It releases the three
                // string references so they do not build up in the JNI local reference table
                // across calls.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_urlString);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_httpMethod);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_appData);
            }
        }

    }
}
