/*
 * Lets managed code create and hold a Java HTTP transaction consumer that derives from the base
 * consumer binding. Only construction is exposed. The _members table is keyed to this Java class,
 * and ThresholdClass and ThresholdType let the runtime tell calls on this type from calls on
 * managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='HttpTransactionHarvestingConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/HttpTransactionHarvestingConsumer", DoNotGenerateAcw=true)]
	public class HttpTransactionHarvestingConsumer : global::AlroNo.Android.Measurements.Consumers.BaseMeasurementConsumer {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/HttpTransactionHarvestingConsumer", typeof (HttpTransactionHarvestingConsumer));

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
		/// Called by the runtime to wrap a Java object that already exists. The handle ownership is
		/// passed to the base.
		/// </summary>
		protected HttpTransactionHarvestingConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='HttpTransactionHarvestingConsumer']/constructor[@name='HttpTransactionHarvestingConsumer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HttpTransactionHarvestingConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer has already been bound, which avoids a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The handle must be bound before FinishCreateInstance so that calls back from the
			// Java constructor can resolve this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
