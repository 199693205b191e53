using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android
{
	/// <summary>
	/// The agent's settings (application token and feature switches), held on the Java side; bound
	/// only as a type. Harvest and NewRelic both name this one class.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/AgentConfiguration", DoNotGenerateAcw=true)]
	public class AgentConfiguration : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/AgentConfiguration", typeof (AgentConfiguration));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AgentConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
