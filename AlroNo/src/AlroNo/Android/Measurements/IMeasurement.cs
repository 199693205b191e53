/*
 * Binds a Java measurement interface whose getters expose name, scope, start, end and exclusive
 * times, thread info and type, along with a double conversion and a finish call. Each Java getXxx
 * or isXxx accessor becomes a read-only C# property, while asDouble and finish stay methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements
{
	[Register ("com/newrelic/agent/android/measurement/Measurement", "", "AlroNo.Android.Measurements.IMeasurementInvoker")]
	public partial interface IMeasurement : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor ()J means a Java long, mapped to C# long. The unit of this raw value is
		/// not stated here.
		/// </summary>
		long EndTime {
			[Register ("getEndTime", "()J", "GetGetEndTimeHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// The descriptor ()D means a Java double. The binding does no conversion between this and
		/// EndTime; the Java implementation supplies both values.
		/// </summary>
		double EndTimeInSeconds {
			[Register ("getEndTimeInSeconds", "()D", "GetGetEndTimeInSecondsHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// The exclusive time has a long and a seconds form, like the start and end times.
		/// </summary>
		long ExclusiveTime {
			[Register ("getExclusiveTime", "()J", "GetGetExclusiveTimeHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		double ExclusiveTimeInSeconds {
			[Register ("getExclusiveTimeInSeconds", "()D", "GetGetExclusiveTimeInSecondsHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// The Java isFinished getter, descriptor ()Z, becomes a bool property. Whether it changes
		/// after Finish is called depends on the Java implementation.
		/// </summary>
		bool IsFinished {
			[Register ("isFinished", "()Z", "GetIsFinishedHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		bool IsInstantaneous {
			[Register ("isInstantaneous", "()Z", "GetIsInstantaneousHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		string Scope {
			[Register ("getScope", "()Ljava/lang/String;", "GetGetScopeHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		long StartTime {
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		double StartTimeInSeconds {
			[Register ("getStartTimeInSeconds", "()D", "GetGetStartTimeInSecondsHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// ThreadInfo is a binding type with the same name as the property, so inside this
		/// interface the name refers to the type as well.
		/// </summary>
		ThreadInfo ThreadInfo {
			[Register ("getThreadInfo", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;", "GetGetThreadInfoHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		MeasurementType Type {
			[Register ("getType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;", "GetGetTypeHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// This returns a Java double. What quantity it represents is decided by the Java
		/// implementation.
		/// </summary>
		[Register ("asDouble", "()D", "GetAsDoubleHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")]
		double AsDouble ();

		/// <summary>
		/// The descriptor ()V means Finish takes nothing and returns nothing. Any effect on
		/// IsFinished or EndTime happens in Java.
		/// </summary>
		[Register ("finish", "()V", "GetFinishHandler:AlroNo.Android.Measurements.IMeasurementInvoker, AlroNo.Android")]
		void Finish ();

	} // IMeasurement

}
