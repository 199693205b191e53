using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Api {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/api/Client, the SDK's lower-level client. The
	/// Com.Fennonia.Sdk classes only take and hand it over by handle, so no members are bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.api']/class[@name='Client']"
	[global::Android.Runtime.Register ("com/fennonia/api/Client", DoNotGenerateAcw=true)]
	public partial class Client : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/api/Client", typeof (Client));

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

		protected Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
