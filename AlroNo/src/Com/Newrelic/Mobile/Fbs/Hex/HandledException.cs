using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs.Hex
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/hex/HandledException", DoNotGenerateAcw=true)]
	public sealed class HandledException : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/hex/HandledException", typeof (HandledException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal HandledException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
