using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.Common
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/api/common/TransactionData", DoNotGenerateAcw=true)]
	public class TransactionData : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/common/TransactionData", typeof (TransactionData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TransactionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
