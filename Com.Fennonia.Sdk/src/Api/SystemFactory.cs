using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Api {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/api/SystemFactory, which supplies the client's
	/// platform services. Passed by handle only, so no members are bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.api']/class[@name='SystemFactory']"
	[global::Android.Runtime.Register ("com/fennonia/api/SystemFactory", DoNotGenerateAcw=true)]
	public partial class SystemFactory : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/api/SystemFactory", typeof (SystemFactory));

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

		protected SystemFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
