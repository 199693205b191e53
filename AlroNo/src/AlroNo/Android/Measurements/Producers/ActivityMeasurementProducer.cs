/*
 * Lets managed code call a Java producer of activity measurements, and lets Java calls reach a
 * managed override of it. A managed call to ProduceMeasurement goes to the Java method through the
 * shared _members table. When Java calls that method on an object backed by a managed subclass,
 * the cached callback delegate sends the call to n_ProduceMeasurement…, which wraps the raw
 * handles and calls the virtual method. The public constructor makes a new Java object, while the
 * protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Producers
{
    /// <summary>
    /// DoNotGenerateAcw is set because the Java class already exists, so only the managed side is
    /// bound to that JNI class name.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/newrelic/agent/android/measurement/producer/ActivityMeasurementProducer", DoNotGenerateAcw = true)]
    public class ActivityMeasurementProducer : global::AlroNo.Android.Measurements.Producers.BaseMeasurementProducer
    {

        /// <summary>
        /// Every Java lookup in this class goes through this table, keyed by the JNI class name.
        /// Each member id pairs a Java method name with its JNI signature, such as
        /// "produceMeasurement.(…)V".
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/newrelic/agent/android/measurement/producer/ActivityMeasurementProducer", typeof(ActivityMeasurementProducer));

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

        protected ActivityMeasurementProducer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ActivityMeasurementProducer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // GetType() lets a managed subclass get its own Java type. The handle must be set
            // before FinishCreateInstance runs the Java no-argument constructor on this.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate cb_produceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_;
#pragma warning disable 0169
        static Delegate GetProduceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_Handler()
        {
            // The delegate is made on the first request and then reused. The Register attribute on
            // ProduceMeasurement names this getter as the source of the callback.
            if (cb_produceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_ == null)
                cb_produceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProduceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_);
            return cb_produceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_;
        }

        static void n_ProduceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_measuredActivity)
        {
            var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.ActivityMeasurementProducer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var measuredActivity = global::Java.Lang.Object.GetObject<AlroNo.Android.Activity.IMeasuredActivity>(native_measuredActivity, JniHandleOwnership.DoNotTransfer);
            __this.ProduceMeasurement(measuredActivity);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("produceMeasurement", "(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V", "GetProduceMeasurement_Lcom_newrelic_agent_android_activity_MeasuredActivity_Handler")]
        public virtual unsafe void ProduceMeasurement(global::AlroNo.Android.Activity.IMeasuredActivity measuredActivity)
        {
            const string __id = "produceMeasurement.(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null activity reaches Java as a null reference. A non-null one must derive
                // from Java.Lang.Object, or the cast throws InvalidCastException.
                __args[0] = new JniArgumentValue((measuredActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)measuredActivity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

    }
}
