using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Metrics
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/metric/Metric", DoNotGenerateAcw=true)]
	public class Metric : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/metric/Metric", typeof (Metric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Metric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/metric/MetricStore", DoNotGenerateAcw=true)]
	public class MetricStore : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/metric/MetricStore", typeof (MetricStore));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MetricStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// A Java enum bound only as a type: the bindings pass its constants between Java calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/metric/MetricUnit", DoNotGenerateAcw=true)]
	public sealed class MetricUnit : global::Java.Lang.Enum {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/metric/MetricUnit", typeof (MetricUnit));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MetricUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
