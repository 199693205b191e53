/*
 * Binds a Java class so that managed code can read its measurement type and a managed subclass can
 * answer Java's calls for it. A managed read goes through _members to the Java method. A Java call
 * comes in through the handler named in the Register attribute, which lazily builds and caches a
 * delegate to n_GetMeasurementType. That method finds the managed peer and returns its
 * MeasurementType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Producers
{
	/// <summary>
	/// The base of the agent's measurement producers and of MeasurementPool.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/producer/BaseMeasurementProducer", DoNotGenerateAcw=true)]
	public class BaseMeasurementProducer : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name and managed type that every lookup and call in this class resolves
		/// through.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/producer/BaseMeasurementProducer", typeof (BaseMeasurementProducer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether the wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected BaseMeasurementProducer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until Java first asks for the handler; after that the same delegate is reused.
		/// </summary>
		static Delegate cb_getMeasurementType;
#pragma warning disable 0169
		static Delegate GetGetMeasurementTypeHandler ()
		{
			if (cb_getMeasurementType == null)
				cb_getMeasurementType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasurementType);
			return cb_getMeasurementType;
		}

		static IntPtr n_GetMeasurementType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because Java keeps ownership of the reference it passed for this
			// call.
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.Producers.BaseMeasurementProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the value.
			return JNIEnv.ToLocalJniHandle (__this.MeasurementType);
		}
#pragma warning restore 0169

		/// <summary>
		/// The kind of measurement this producer makes. MeasurementPool, which is both a producer and
		/// a consumer, answers the consumer interface's MeasurementType with it.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Measurements.MeasurementType MeasurementType {
			[Register ("getMeasurementType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;", "GetGetMeasurementTypeHandler")]
			get {
				const string __id = "getMeasurementType.()Lcom/newrelic/agent/android/measurement/MeasurementType;";
				// The id is the method name plus its JNI signature. Virtual dispatch lets an
				// override in a Java subclass run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// frees it.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.MeasurementType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
