using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Activity.Config
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/activity/config/ActivityTraceConfiguration", DoNotGenerateAcw=true)]
	public class ActivityTraceConfiguration : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/activity/config/ActivityTraceConfiguration", typeof (ActivityTraceConfiguration));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ActivityTraceConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
