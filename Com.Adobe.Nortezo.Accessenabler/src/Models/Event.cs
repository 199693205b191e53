/*
 * Exposes one value of a Java Event object to C#. Reading Type calls into Java through the shared
 * static members table, which finds getType by its name and signature and calls it on the wrapped
 * instance. The table is built once for the class. Instances come only from wrapping an existing
 * Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Models {
	/// <summary>
	/// Managed peer of the Java Event that IAccessEnablerDelegate.SendTrackingData carries; its type
	/// number says what the tracking data reports.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/Event", DoNotGenerateAcw=true)]
	public class Event : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/Event", typeof (Event));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Type {
			[Register ("getType", "()I", "")]
			get {
				// The id joins the Java method name with its signature ()I, meaning no arguments
				// and an int result; both must match the Java method or the lookup fails.
				const string __id = "getType.()I";
				try {
					// Passes null because getType takes no arguments; the call is virtual, so a
					// Java subclass's override of getType is the one that runs.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
	}
}
