/*
 * Binds a Java interface for objects that take in measurements singly or in bulk and hand them
 * back through a drain call. The collections are exposed as ICollection<IMeasurement>, so each
 * crossing marshals between a managed and a Java collection.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Producers
{
	[Register ("com/newrelic/agent/android/measurement/producer/MeasurementProducer", "", "AlroNo.Android.Measurements.Producers.IMeasurementProducerInvoker")]
	public partial interface IMeasurementProducer : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor ()Ljava/util/Collection; returns a Java Collection. Whether draining
		/// empties the producer is up to the Java implementation and is not enforced here.
		/// </summary>
		[Register ("drainMeasurements", "()Ljava/util/Collection;", "GetDrainMeasurementsHandler:AlroNo.Android.Measurements.Producers.IMeasurementProducerInvoker, AlroNo.Android")]
		global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement> DrainMeasurements ();

		MeasurementType MeasurementType {
			[Register ("getMeasurementType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;", "GetGetMeasurementTypeHandler:AlroNo.Android.Measurements.Producers.IMeasurementProducerInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// This takes a single IMeasurement binding and returns nothing.
		/// </summary>
		[Register ("produceMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V", "GetProduceMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler:AlroNo.Android.Measurements.Producers.IMeasurementProducerInvoker, AlroNo.Android")]
		void ProduceMeasurement (AlroNo.Android.Measurements.IMeasurement p0);

		/// <summary>
		/// This is the bulk form of ProduceMeasurement. A C# collection passed here is marshalled
		/// into a Java Collection.
		/// </summary>
		[Register ("produceMeasurements", "(Ljava/util/Collection;)V", "GetProduceMeasurements_Ljava_util_Collection_Handler:AlroNo.Android.Measurements.Producers.IMeasurementProducerInvoker, AlroNo.Android")]
		void ProduceMeasurements (global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement> p0);

	} // IMeasurementProducer

}
