/*
 * Binds a Java interface for objects that accept measurements, one at a time or as a collection,
 * and report which measurement type they handle. It pairs with the producer interface, whose
 * drained collections have the same element type as what this consumer takes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	[Register ("com/newrelic/agent/android/measurement/consumer/MeasurementConsumer", "", "AlroNo.Android.Measurements.Consumers.IMeasurementConsumerInvoker")]
	public partial interface IMeasurementConsumer : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The argument is the IMeasurement binding, marshalled to the Java Measurement object.
		/// </summary>
		[Register ("consumeMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V", "GetConsumeMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler:AlroNo.Android.Measurements.Consumers.IMeasurementConsumerInvoker, AlroNo.Android")]
		void ConsumeMeasurement (AlroNo.Android.Measurements.IMeasurement p0);

		/// <summary>
		/// A Java Collection is exposed as ICollection&lt;IMeasurement&gt;. Crossing the boundary
		/// involves marshalling between the managed collection and a Java one.
		/// </summary>
		[Register ("consumeMeasurements", "(Ljava/util/Collection;)V", "GetConsumeMeasurements_Ljava_util_Collection_Handler:AlroNo.Android.Measurements.Consumers.IMeasurementConsumerInvoker, AlroNo.Android")]
		void ConsumeMeasurements (global::System.Collections.Generic.ICollection<AlroNo.Android.Measurements.IMeasurement> p0);

		/// <summary>
		/// The Java getter getMeasurementType becomes a read-only property.
		/// </summary>
		AlroNo.Android.Measurements.MeasurementType MeasurementType {
			[Register ("getMeasurementType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;", "GetGetMeasurementTypeHandler:AlroNo.Android.Measurements.Consumers.IMeasurementConsumerInvoker, AlroNo.Android")] get;
		}

	} // IMeasurementConsumer

}
