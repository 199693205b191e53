using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
	/// <summary>
	/// A Java enum bound only as a type: the bindings pass its constants between Java calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/instrumentation/MetricCategory", DoNotGenerateAcw=true)]
	public sealed class MetricCategory : global::Java.Lang.Enum {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/MetricCategory", typeof (MetricCategory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MetricCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The state of one instrumented HTTP transaction, held on the Java side; bound only as a type.
	/// The HttpClient wrappers name this same class.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/instrumentation/TransactionState", DoNotGenerateAcw=true)]
	public class TransactionState : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/TransactionState", typeof (TransactionState));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TransactionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
