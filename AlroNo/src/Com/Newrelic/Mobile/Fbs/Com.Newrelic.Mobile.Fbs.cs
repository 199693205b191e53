using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/ApplicationInfo", DoNotGenerateAcw=true)]
	public sealed class ApplicationInfo : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/ApplicationInfo", typeof (ApplicationInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/RequestInformation", DoNotGenerateAcw=true)]
	public sealed class RequestInformation : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/RequestInformation", typeof (RequestInformation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RequestInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
