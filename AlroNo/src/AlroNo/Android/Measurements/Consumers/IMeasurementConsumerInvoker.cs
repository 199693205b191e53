/*
 * Lets managed code call a Java object that implements the measurement consumer interface when no
 * managed class is bound to that object. The constructor first checks that the handle is an
 * instance of the interface. It then keeps a global reference to the object's own runtime class.
 * ThresholdClass reports that class, and each method uses it to look up its JNI method ID on the
 * first call and cache it. The static handler and n_ pairs carry calls in the other direction,
 * from Java into a managed implementation of the interface. Dispose releases the global class
 * reference before disposing the base object.
 */
using System;
using Android.Runtime;

namespace AlroNo.Android.Measurements.Consumers
{
	[Register ("com/newrelic/agent/android/measurement/consumer/MeasurementConsumer", DoNotGenerateAcw=true)]
	internal class IMeasurementConsumerInvoker : global::Java.Lang.Object, IMeasurementConsumer {

		/// <summary>
		/// Per-type cache bound to the Java interface. Its class handle drives the type check in
		/// Validate, and its managed type is reported as ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/MeasurementConsumer", typeof (IMeasurementConsumerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than to the
		/// interface. It is owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for the handle, with transfer deciding whether the reference
		/// is taken over.
		/// </summary>
		public static IMeasurementConsumer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMeasurementConsumer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, before any wrapper state exists. A handle
		/// whose object does not implement the interface throws InvalidCastException, and the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.measurement.consumer.MeasurementConsumer"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes the field, so a second Dispose does
		/// not delete it again. The base dispose runs last, after class_ref is cleared.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMeasurementConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. Promoting it to a global reference keeps the class usable for the life of
			// this wrapper, and the local reference is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// Built once on first request and shared by every managed implementation of the interface.
	/// </summary>
	static Delegate? cb_getMeasurementType;
#pragma warning disable 0169
		static Delegate GetGetMeasurementTypeHandler ()
		{
			if (cb_getMeasurementType == null)
				cb_getMeasurementType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasurementType);
			return cb_getMeasurementType;
		}

		static IntPtr n_GetMeasurementType (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up through the interface type, so any managed class that
			// implements it receives the call.
			IMeasurementConsumer __this = global::Java.Lang.Object.GetObject<IMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.MeasurementType);
		}
#pragma warning restore 0169

		static Delegate? cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
#pragma warning disable 0169
		static Delegate GetConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler ()
		{
			if (cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ == null)
				cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_);
			return cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
		}

		static void n_ConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMeasurementConsumer __this = global::Java.Lang.Object.GetObject<IMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Measurements.IMeasurement p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped measurement, looked up without taking its reference, to the
			// implementation.
			__this.ConsumeMeasurement (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_consumeMeasurements_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetConsumeMeasurements_Ljava_util_Collection_Handler ()
		{
			if (cb_consumeMeasurements_Ljava_util_Collection_ == null)
				cb_consumeMeasurements_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConsumeMeasurements_Ljava_util_Collection_);
			return cb_consumeMeasurements_Ljava_util_Collection_;
		}

		static void n_ConsumeMeasurements_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMeasurementConsumer __this = global::Java.Lang.Object.GetObject<IMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement>? p0 = global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.IMeasurement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConsumeMeasurements (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper instance, where IntPtr.Zero means it has not been looked up
		/// yet. It is resolved against class_ref, the object's own class.
		/// </summary>
		IntPtr id_getMeasurementType;
		public Android.Measurements.MeasurementType? MeasurementType {
			get {
				if (id_getMeasurementType == IntPtr.Zero)
					id_getMeasurementType = JNIEnv.GetMethodID (class_ref, "getMeasurementType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;");
				// CallObjectMethod returns a local reference, which the wrapper takes over through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.MeasurementType>(JNIEnv.CallObjectMethod (Handle, id_getMeasurementType), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
		public unsafe void ConsumeMeasurement (global::AlroNo.Android.Measurements.IMeasurement? p0)
		{
			if (id_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ == IntPtr.Zero)
				id_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ = JNIEnv.GetMethodID (class_ref, "consumeMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_, __args);
		}

		IntPtr id_consumeMeasurements_Ljava_util_Collection_;
		public unsafe void ConsumeMeasurements (global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement>? p0)
		{
			if (id_consumeMeasurements_Ljava_util_Collection_ == IntPtr.Zero)
				id_consumeMeasurements_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "consumeMeasurements", "(Ljava/util/Collection;)V");
			// The collection becomes a local JNI reference for the call and is deleted after
			// CallVoidMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.IMeasurement>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_consumeMeasurements_Ljava_util_Collection_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
