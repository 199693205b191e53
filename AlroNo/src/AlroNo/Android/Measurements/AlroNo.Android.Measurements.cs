/*
 * Binds three Java measurement types as managed peers that have no members of their own beyond the
 * JNI plumbing: an enum, BaseMeasurement, and CategorizedMeasurement, which derives from
 * BaseMeasurement. Each type declares its own _members so that its JNI lookups name its own Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements
{
	/// <summary>
	/// A Java enum bound only as a type: the bindings pass its constants between Java calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/MeasurementType", DoNotGenerateAcw=true)]
	public sealed class MeasurementType : global::Java.Lang.Enum {
		/// <summary>
		/// new hides the members table of Java.Lang.Enum; CategorizedMeasurement does the same for
		/// BaseMeasurement's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/MeasurementType", typeof (MeasurementType));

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
		/// Internal on a sealed class, so only the binding itself can wrap existing Java constants;
		/// other managed code can neither subclass nor create a MeasurementType.
		/// </summary>
		internal MeasurementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The base of the bound measurement classes; they use none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/BaseMeasurement", DoNotGenerateAcw=true)]
	public class BaseMeasurement : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/BaseMeasurement", typeof (BaseMeasurement));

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
		/// Protected, so that derived bindings such as CategorizedMeasurement and
		/// HttpErrorMeasurement can pass a wrapped Java reference up the chain.
		/// </summary>
		protected BaseMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The base of MethodMeasurement; it uses none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/CategorizedMeasurement", DoNotGenerateAcw=true)]
	public class CategorizedMeasurement : global::AlroNo.Android.Measurements.BaseMeasurement {
		/// <summary>
		/// The lookups for this class stay separate from BaseMeasurement's even though the two
		/// types expose the same plumbing.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/CategorizedMeasurement", typeof (CategorizedMeasurement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CategorizedMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
