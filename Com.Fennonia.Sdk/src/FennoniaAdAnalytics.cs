using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Sdk {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/sdk/FennoniaAdAnalytics, the ad tracker
	/// that FennoniaAnalytics.BuildAdAnalytics returns and FennoniaVideoAnalytics.SetAdAnalytics
	/// takes. The app only passes it along, so no methods of its own are bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaAdAnalytics']"
	[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaAdAnalytics", DoNotGenerateAcw=true)]
	public partial class FennoniaAdAnalytics : global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaAdAnalytics", typeof (FennoniaAdAnalytics));

		internal static new IntPtr class_ref {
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

		protected FennoniaAdAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
