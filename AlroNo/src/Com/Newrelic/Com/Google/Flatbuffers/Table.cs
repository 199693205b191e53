/*
 * Binds the Java base class of the flatbuffer tables. It adds only the peer plumbing that the
 * table subclasses replace with their own _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Com.Google.Flatbuffers
{
	/// <summary>
	/// The base of the bound flatbuffer tables; they use none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/com/google/flatbuffers/Table", DoNotGenerateAcw=true)]
	public class Table : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/flatbuffers/Table", typeof (Table));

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
		/// Wraps an existing Java reference. It is protected, so only subclasses and the runtime
		/// create instances.
		/// </summary>
		protected Table (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
