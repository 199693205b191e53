using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Api.System {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/api/system/SystemInterface, the platform
	/// services FennoniaAnalytics.Init can be given. Passed by handle only, so no members are bound.
	/// Inside this namespace a bare System means Com.Fennonia.Api.System, hence global::System.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.api.system']/class[@name='SystemInterface']"
	[global::Android.Runtime.Register ("com/fennonia/api/system/SystemInterface", DoNotGenerateAcw=true)]
	public partial class SystemInterface : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/api/system/SystemInterface", typeof (SystemInterface));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SystemInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
