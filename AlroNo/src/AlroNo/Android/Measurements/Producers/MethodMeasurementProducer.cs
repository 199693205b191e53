/*
 * Binds a Java producer that turns a Trace into a measurement. A managed call to
 * ProduceMeasurement(Trace) goes to the Java method through _members. The cached delegate and
 * n_ProduceMeasurement… carry Java calls on a managed subclass back into its override. The public
 * constructor creates a new Java object, and the protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Producers
{
    [global::Android.Runtime.RegisterAttribute("com/newrelic/agent/android/measurement/producer/MethodMeasurementProducer", DoNotGenerateAcw = true)]
    public class MethodMeasurementProducer : global::AlroNo.Android.Measurements.Producers.BaseMeasurementProducer
    {

        /// <summary>
        /// Constructor and method lookups go through this table, keyed by the JNI class name.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/newrelic/agent/android/measurement/producer/MethodMeasurementProducer", typeof(MethodMeasurementProducer));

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

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this constructor to wrap an existing Java object, with ownership set
        /// by transfer.
        /// </summary>
        protected MethodMeasurementProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe MethodMeasurementProducer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, the constructor returns early, so no second
            // Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // The order here matters: the object is allocated for the runtime type, its handle is
            // set on this, and then the Java no-argument constructor runs.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate cb_produceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_;
#pragma warning disable 0169
        static Delegate GetProduceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_Handler()
        {
            // The delegate is built on the first request and reused after that, through the
            // handler name given in the Register attribute below.
            if (cb_produceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_ == null)
                cb_produceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProduceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_);
            return cb_produceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_;
        }

        static void n_ProduceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_(IntPtr jnienv, IntPtr native__this, IntPtr native_trace)
        {
            // Both handles stay owned by the Java caller, so the managed wrappers do not release
            // them.
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.MethodMeasurementProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var trace = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.Trace>(native_trace, JniHandleOwnership.DoNotTransfer);
            __this.ProduceMeasurement(trace);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("produceMeasurement", "(Lcom/newrelic/agent/android/tracing/Trace;)V", "GetProduceMeasurement_Lcom_newrelic_agent_android_tracing_Trace_Handler")]
        public virtual unsafe void ProduceMeasurement(global::AlroNo.Android.Tracing.Trace trace)
        {
            const string __id = "produceMeasurement.(Lcom/newrelic/agent/android/tracing/Trace;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null trace is passed to Java as a null reference. A non-null trace is passed
                // by its existing handle.
                __args[0] = new JniArgumentValue((trace == null) ? IntPtr.Zero : ((global::Java.Lang.Object)trace).Handle);
                // For a managed subclass calling base, the Java method is reached non-virtually,
                // which avoids looping back into the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

    }
}
