using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Utils
{
	/// <summary>
	/// A Java enum bound only as a type: the bindings pass its constants between Java calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/util/NetworkFailure", DoNotGenerateAcw=true)]
	public sealed class NetworkFailure : global::Java.Lang.Enum {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/util/NetworkFailure", typeof (NetworkFailure));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NetworkFailure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
