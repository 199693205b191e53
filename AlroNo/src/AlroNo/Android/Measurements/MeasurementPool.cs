/*
 * Wraps a Java measurement pool object so that C# code can call it, and so that a C# subclass can
 * override its methods when Java calls them. Each public member packs its arguments into JNI
 * values and invokes the Java method with the matching registered signature through the shared
 * _members cache. Returned references are converted back into managed wrappers. In the other
 * direction, each Register attribute names a handler method that lazily builds a delegate to an n_
 * callback. That callback resolves the managed peer from the raw handle and calls the virtual
 * member, so a managed override runs whenever Java invokes the method.
 */
using Android.Runtime;
using Java.Interop;
using AlroNo.Android.Measurements.Consumers;
using System;
using System.Collections.Generic;

namespace AlroNo.Android.Measurements
{
    [Register("com/newrelic/agent/android/measurement/MeasurementPool", DoNotGenerateAcw = true)]
    public class MeasurementPool : AlroNo.Android.Measurements.Producers.BaseMeasurementProducer, IMeasurementConsumer, global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Caches the JNI class lookup and method IDs for the registered Java class against this
        /// managed type. Every member below routes through it, so the class name here must match
        /// the one in the Register attribute.
        /// </summary>
        internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/newrelic/agent/android/measurement/MeasurementPool", typeof(MeasurementPool));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type rather than looked up
        /// again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overridden so that base-class code reading JniPeerMembers resolves methods against this
        /// class's cache instead of its parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this declaring class. The runtime compares them
        /// with an instance's actual type to tell a plain wrapper from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Paired with ThresholdClass; both must describe the same class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected MeasurementPool(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MeasurementPool() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means the Java side is already constructing this object and
            // made the managed peer itself, so no second Java instance may be created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass be instantiated as its own Java class
            // rather than as this one.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is adopted before FinishCreateInstance so that the construction step
            // receives a bound managed peer. TransferLocalRef hands the local reference's lifetime
            // to this object.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction; the signature string and arguments must be identical to
            // those given to StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Callback delegate built on the first request by the handler below and reused for every
        /// later request.
        /// </summary>
        static Delegate cb_getMeasurementConsumers;

        /// <summary>
        /// Named by the Register attribute on the MeasurementConsumers getter. The runtime calls it
        /// to obtain the native method to bind when a managed subclass overrides
        /// getMeasurementConsumers.
        /// </summary>
        static Delegate GetGetMeasurementConsumersHandler()
        {
            if (cb_getMeasurementConsumers == null)
                cb_getMeasurementConsumers =  JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMeasurementConsumers);
            return cb_getMeasurementConsumers;
        }

        static IntPtr n_GetMeasurementConsumers(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the Java caller still owns native__this; the lookup yields the
            // managed peer for that object.
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the virtual property lets a managed override supply the result. It is then
            // converted into a new local Java collection reference, which the Java caller
            // receives.
            return JavaCollection<IMeasurementConsumer>.ToLocalJniHandle (__this.MeasurementConsumers);
        }

        public virtual unsafe global::System.Collections.Generic.ICollection<IMeasurementConsumer> MeasurementConsumers
        {
            [Register("getMeasurementConsumers", "()Ljava/util/Collection;", "GetGetMeasurementConsumersHandler")]
            get
            {
                const string __id = "getMeasurementConsumers.()Ljava/util/Collection;";
                // Virtual invocation reaches the Java implementation, or calls it non-virtually
                // when this is a managed subclass, so the call does not loop back into the
                // override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes the returned wrapper take ownership of the local
                // reference produced by the call.
                return global::Android.Runtime.JavaCollection<IMeasurementConsumer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazily built delegate cache as for getMeasurementConsumers, here for the producer
        /// collection.
        /// </summary>
        static Delegate cb_getMeasurementProducers;

        static Delegate GetGetMeasurementProducersHandler()
        {
            if (cb_getMeasurementProducers == null)
                cb_getMeasurementProducers =  JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMeasurementProducers);
            return cb_getMeasurementProducers;
        }

        static IntPtr n_GetMeasurementProducers(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Mirrors n_GetMeasurementConsumers: a managed override's producer collection becomes
            // a local Java reference for the caller.
            return JavaCollection<AlroNo.Android.Measurements.Producers.IMeasurementProducer>.ToLocalJniHandle (__this.MeasurementProducers);
        }

        public virtual unsafe global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.Producers.IMeasurementProducer> MeasurementProducers
        {
            [Register("getMeasurementProducers", "()Ljava/util/Collection;", "GetGetMeasurementProducersHandler")]
            get
            {
                const string __id = "getMeasurementProducers.()Ljava/util/Collection;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.Producers.IMeasurementProducer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the addMeasurementConsumer callback, filled on the first handler
        /// request.
        /// </summary>
        static Delegate cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;

        static Delegate GetAddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler()
        {
            if (cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ == null)
                cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_);
            return cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;
        }

        static void n_AddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_(IntPtr jnienv, IntPtr native__this, IntPtr native_consumer)
        {
            // Both handles are borrowed from the Java caller, so neither lookup takes ownership.
            // The consumer resolves to its existing managed peer or to a new wrapper.
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var consumer = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Consumers.IMeasurementConsumer>(native_consumer, JniHandleOwnership.DoNotTransfer);
            // Dispatching through the virtual method means a managed override handles calls that
            // originate in Java.
            __this.AddMeasurementConsumer(consumer);
        }

        [Register("addMeasurementConsumer", "(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", "GetAddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler")]
        public virtual unsafe void AddMeasurementConsumer(IMeasurementConsumer consumer)
        {
            const string __id = "addMeasurementConsumer.(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V";
            // A single argument slot on the stack; it only has to live until the JNI call returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null consumer is sent as a Java null. A non-null consumer must derive from
            // Java.Lang.Object, or the cast throws InvalidCastException before any Java call is
            // made.
            __args [0] = new JniArgumentValue (((object) consumer) == null ? IntPtr.Zero : ((Java.Lang.Object)consumer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;

        static Delegate GetAddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler()
        {
            if (cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ == null)
                cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_);
            return cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;
        }

        static void n_AddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_(IntPtr jnienv, IntPtr native__this, IntPtr native_producer)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The producer handle stays owned by Java; only a managed view of it is obtained.
            var producer = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.IMeasurementProducer>(native_producer, JniHandleOwnership.DoNotTransfer);
            __this.AddMeasurementProducer(producer);
        }

        [Register("addMeasurementProducer", "(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", "GetAddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler")]
        public virtual unsafe void AddMeasurementProducer(AlroNo.Android.Measurements.Producers.IMeasurementProducer producer)
        {
            const string __id = "addMeasurementProducer.(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same null and cast rule as AddMeasurementConsumer: producers must be
            // Java.Lang.Object instances.
            __args [0] = new JniArgumentValue (((object) producer) == null ? IntPtr.Zero : ((Java.Lang.Object) producer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_broadcastMeasurements;

        static Delegate GetBroadcastMeasurementsHandler()
        {
            if (cb_broadcastMeasurements == null)
                cb_broadcastMeasurements =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_BroadcastMeasurements);
            return cb_broadcastMeasurements;
        }

        /// <summary>
        /// Takes no arguments, so the callback only resolves the peer and forwards the call.
        /// </summary>
        static void n_BroadcastMeasurements(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BroadcastMeasurements();
        }

        [Register("broadcastMeasurements", "()V", "GetBroadcastMeasurementsHandler")]
        public virtual unsafe void BroadcastMeasurements()
        {
            const string __id = "broadcastMeasurements.()V";
            // A null argument pointer matches the empty ()V parameter list.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;

        static Delegate GetConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler()
        {
            if (cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ == null)
                cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_);
            return cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
        }

        static void n_ConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_(IntPtr jnienv, IntPtr native__this, IntPtr native_measurement)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The measurement is resolved as the interface type while its handle remains owned by
            // the Java caller.
            var measurement = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.IMeasurement>(native_measurement, JniHandleOwnership.DoNotTransfer);
            __this.ConsumeMeasurement(measurement);
        }

        [Register("consumeMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V", "GetConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler")]
        public virtual unsafe void ConsumeMeasurement(IMeasurement measurement)
        {
            const string __id = "consumeMeasurement.(Lcom/newrelic/agent/android/measurement/Measurement;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null measurement becomes a Java null; a non-null one must derive from
            // Java.Lang.Object for the cast to succeed.
            __args [0] = new JniArgumentValue (((object) measurement) == null ? IntPtr.Zero : ((Java.Lang.Object)measurement).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_consumeMeasurements_Ljava_util_Collection_;

        static Delegate GetConsumeMeasurements_Ljava_util_Collection_Handler()
        {
            if (cb_consumeMeasurements_Ljava_util_Collection_ == null)
                cb_consumeMeasurements_Ljava_util_Collection_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ConsumeMeasurements_Ljava_util_Collection_);
            return cb_consumeMeasurements_Ljava_util_Collection_;
        }

        static void n_ConsumeMeasurements_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_measurements)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java collection without taking the caller's reference, which stays valid
            // for the length of the callback.
            var measurements = global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.IMeasurement>.FromJniHandle(native_measurements, JniHandleOwnership.DoNotTransfer);
            __this.ConsumeMeasurements(measurements);
        }

        [Register("consumeMeasurements", "(Ljava/util/Collection;)V", "GetConsumeMeasurements_Ljava_util_Collection_Handler")]
        public virtual unsafe void ConsumeMeasurements(global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement> measurements)
        {
            const string __id = "consumeMeasurements.(Ljava/util/Collection;)V";
            // Converts the managed collection into a Java collection local reference. This method
            // owns that reference and must free it.
            IntPtr native_measurements = global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.IMeasurement>.ToLocalJniHandle(measurements);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_measurements);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Runs even if the Java method throws, so repeated calls do not fill the
                // fixed-size JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_measurements);
            }
        }

        static Delegate cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;

        static Delegate GetRemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler()
        {
            if (cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ == null)
                cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_);
            return cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;
        }

        static void n_RemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_(IntPtr jnienv, IntPtr native__this, IntPtr native_consumer)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed references again: the consumer being removed is looked up without taking
            // ownership.
            var consumer = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Consumers.IMeasurementConsumer>(native_consumer, JniHandleOwnership.DoNotTransfer);
            __this.RemoveMeasurementConsumer(consumer);
        }

        [Register("removeMeasurementConsumer", "(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", "GetRemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler")]
        public virtual unsafe void RemoveMeasurementConsumer(AlroNo.Android.Measurements.Consumers.IMeasurementConsumer consumer)
        {
            const string __id = "removeMeasurementConsumer.(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Null is sent as a Java null; a non-null consumer must be a Java.Lang.Object for the
            // cast.
            __args [0] = new JniArgumentValue (((object) consumer) == null ? IntPtr.Zero : ((Java.Lang.Object) consumer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;

        static Delegate GetRemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler()
        {
            if (cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ == null)
                cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ =  JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_);
            return cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;
        }

        static void n_RemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_(IntPtr jnienv, IntPtr native__this, IntPtr native_producer)
        {
            var __this = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.MeasurementPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same borrowed-reference lookup as the add path, here for the producer to remove.
            var producer = Java.Lang.Object.GetObject<AlroNo.Android.Measurements.Producers.IMeasurementProducer>(native_producer, JniHandleOwnership.DoNotTransfer);
            __this.RemoveMeasurementProducer(producer);
        }

        [Register("removeMeasurementProducer", "(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", "GetRemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler")]
        public virtual unsafe void RemoveMeasurementProducer(AlroNo.Android.Measurements.Producers.IMeasurementProducer producer)
        {
            const string __id = "removeMeasurementProducer.(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same null and cast rule as AddMeasurementProducer.
            __args [0] = new JniArgumentValue (((object) producer) == null ? IntPtr.Zero : ((Java.Lang.Object) producer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
	
    }
}
