using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Models {
	/// <summary>
	/// Managed peer of the Java MetadataStatus: the answer to a metadata request, handed to
	/// IAccessEnablerDelegate.SetMetadataStatus together with the MetadataKey it answers.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/MetadataStatus", DoNotGenerateAcw=true)]
	public class MetadataStatus : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/MetadataStatus", typeof (MetadataStatus));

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

		protected MetadataStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The user-metadata value (a Java object; its toString is the value's text), or null when
		/// there is none.
		/// </summary>
		public unsafe global::Java.Lang.Object UserMetadataResult {
			[Register ("getUserMetadataResult", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getUserMetadataResult.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// True when the value is encrypted.
		/// </summary>
		public unsafe bool IsEncrypted {
			[Register ("isEncrypted", "()Z", "")]
			get {
				const string __id = "isEncrypted.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}
	}
}
