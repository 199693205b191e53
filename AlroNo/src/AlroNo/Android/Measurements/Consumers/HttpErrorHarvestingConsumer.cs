/*
 * Lets managed code create and hold a Java HTTP error consumer object that derives from the base
 * consumer binding. The class has a constructor and nothing else. The static _members table
 * resolves the Java class, and the threshold properties let the runtime route calls correctly when
 * a managed subclass exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='HttpErrorHarvestingConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/HttpErrorHarvestingConsumer", DoNotGenerateAcw=true)]
	public class HttpErrorHarvestingConsumer : global::AlroNo.Android.Measurements.Consumers.BaseMeasurementConsumer {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/HttpErrorHarvestingConsumer", typeof (HttpErrorHarvestingConsumer));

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

		/// <summary>
		/// Wraps an existing Java object with the given handle ownership, and creates nothing.
		/// </summary>
		protected HttpErrorHarvestingConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='HttpErrorHarvestingConsumer']/constructor[@name='HttpErrorHarvestingConsumer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HttpErrorHarvestingConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, bind the handle, then finish the Java constructor, in this order, so that
			// callbacks during construction find this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
