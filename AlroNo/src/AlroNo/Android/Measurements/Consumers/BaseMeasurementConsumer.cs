/*
 * Exposes a Java measurement consumer class to managed code and lets managed subclasses override
 * it. Calls from C# go one way: each public member packs its arguments into JNI values and invokes
 * the Java method through the shared _members cache. Calls from Java go the other way. The
 * Register attribute on a member names a Get...Handler method, which builds a delegate to a static
 * n_ method the first time it is asked and caches it. That n_ method looks up the managed peer and
 * calls the virtual member, so a C# override runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using AlroNo.Android.Harvests;

namespace AlroNo.Android.Measurements.Consumers
{
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/BaseMeasurementConsumer", DoNotGenerateAcw = true)]
	public class BaseMeasurementConsumer : HarvestAdapter, IMeasurementConsumer
	{
		/// <summary>
		/// Per-type cache of the Java class reference and the method IDs it has looked up. new
		/// hides the base type's member of the same name, so every lookup here is made against this
		/// Java class and not the parent's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/BaseMeasurementConsumer", typeof (BaseMeasurementConsumer));

		/// <summary>
		/// Raw JNI handle of this Java class, read from the cached peer type each time.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this bound Java class and its managed peer type
		/// to the runtime base object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over
		/// javaReference (for example TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected BaseMeasurementConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built on first request by the handler below and reused for every later callback.
		/// </summary>
		static Delegate cb_getMeasurementType;
#pragma warning disable 0169
		/// <summary>
		/// The connector in the Register attribute on MeasurementType names this method. When Java
		/// calls getMeasurementType on a registered managed subclass, the call arrives through this
		/// delegate.
		/// </summary>
		static Delegate GetGetMeasurementTypeHandler ()
		{
			if (cb_getMeasurementType == null)
				cb_getMeasurementType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasurementType);
			return cb_getMeasurementType;
		}

		/// <summary>
		/// DoNotTransfer is used because the reference to this object belongs to the JNI caller and
		/// must not be deleted by the lookup. The result goes back as a new local reference that
		/// Java takes over.
		/// </summary>
		static IntPtr n_GetMeasurementType (IntPtr jnienv, IntPtr native__this)
		{
			BaseMeasurementConsumer __this = global::Java.Lang.Object.GetObject<BaseMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.MeasurementType);
		}
#pragma warning restore 0169

		static Delegate cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
#pragma warning disable 0169
		static Delegate GetConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler ()
		{
			if (cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ == null)
				cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_);
			return cb_consumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
		}

		/// <summary>
		/// Turns both incoming handles into managed objects without taking ownership of them. It
		/// then dispatches to the virtual ConsumeMeasurement, so an override in a managed subclass
		/// receives the call.
		/// </summary>
		static void n_ConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurement)
		{
			BaseMeasurementConsumer __this = global::Java.Lang.Object.GetObject<BaseMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Measurements.IMeasurement measurement = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (native_measurement, JniHandleOwnership.DoNotTransfer);
			__this.ConsumeMeasurement (measurement);
		}
#pragma warning restore 0169

		static Delegate cb_consumeMeasurements_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetConsumeMeasurements_Ljava_util_Collection_Handler ()
		{
			if (cb_consumeMeasurements_Ljava_util_Collection_ == null)
				cb_consumeMeasurements_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConsumeMeasurements_Ljava_util_Collection_);
			return cb_consumeMeasurements_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Collection as an ICollection without taking the reference,
		/// then passes it to the virtual ConsumeMeasurements.
		/// </summary>
		static void n_ConsumeMeasurements_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurements)
		{
			BaseMeasurementConsumer __this = global::Java.Lang.Object.GetObject<BaseMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement> measurements = global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.IMeasurement>.FromJniHandle (native_measurements, JniHandleOwnership.DoNotTransfer);
			__this.ConsumeMeasurements (measurements);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='BaseMeasurementConsumer']/constructor[@name='BaseMeasurementConsumer' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.measurement.MeasurementType']]"
		[Register (".ctor", "(Lcom/newrelic/agent/android/measurement/MeasurementType;)V", "")]
		public unsafe BaseMeasurementConsumer (global::AlroNo.Android.Measurements.MeasurementType measurementType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed peer is
			// being attached to it. In that case a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null measurementType reaches the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (measurementType == null ? IntPtr.Zero : ((global::Java.Lang.Object) measurementType).Handle);
			// Creation runs in two steps. StartCreateInstance allocates the object for the runtime
			// type, and SetHandle binds it and takes over the local reference. Only after that
			// does FinishCreateInstance run the Java constructor, so any call back into managed
			// code during construction can already find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/newrelic/agent/android/measurement/MeasurementType;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/newrelic/agent/android/measurement/MeasurementType;)V", this, __args);
		}

		public virtual unsafe global::AlroNo.Android.Measurements.MeasurementType MeasurementType {
			[Register ("getMeasurementType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;", "GetGetMeasurementTypeHandler")]
			get {
				const string __id = "getMeasurementType.()Lcom/newrelic/agent/android/measurement/MeasurementType;";
				// Calls getMeasurementType with no arguments. The returned local reference is
				// handed to the wrapper through TransferLocalRef, so it is not leaked.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.MeasurementType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("consumeMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V", "GetConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler")]
		public virtual unsafe void ConsumeMeasurement (global::AlroNo.Android.Measurements.IMeasurement measurement)
		{
			// The id string is the method name plus its JNI signature, and _members uses it as the
			// key for the cached method ID.
			const string __id = "consumeMeasurement.(Lcom/newrelic/agent/android/measurement/Measurement;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (measurement == null ? IntPtr.Zero : ((global::Java.Lang.Object) measurement).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("consumeMeasurements", "(Ljava/util/Collection;)V", "GetConsumeMeasurements_Ljava_util_Collection_Handler")]
		public virtual unsafe void ConsumeMeasurements (global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement> measurements)
		{
			const string __id = "consumeMeasurements.(Ljava/util/Collection;)V";
			// Converts the managed collection to a local JNI reference for the call. The finally
			// block releases it even when the Java method throws, so repeated calls do not pile up
			// local references.
			IntPtr native_measurements = global::Android.Runtime.JavaCollection<AlroNo.Android.Measurements.IMeasurement>.ToLocalJniHandle (measurements);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_measurements);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_measurements);
			}
		}

	}
}
