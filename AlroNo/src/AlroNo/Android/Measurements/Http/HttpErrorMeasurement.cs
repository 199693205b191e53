using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Http
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/http/HttpErrorMeasurement", DoNotGenerateAcw=true)]
	public class HttpErrorMeasurement : global::AlroNo.Android.Measurements.BaseMeasurement {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/http/HttpErrorMeasurement", typeof (HttpErrorMeasurement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HttpErrorMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
