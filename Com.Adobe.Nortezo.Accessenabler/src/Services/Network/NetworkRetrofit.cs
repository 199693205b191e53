/*
 * Lets C# create instances of a Java class through its no-argument constructor; beyond that it
 * supplies only the peer bookkeeping (_members, class_ref and the threshold members) that the
 * runtime needs to bind and wrap Java objects of this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Network
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.network']/class[@name='NetworkRetrofit']"
    [global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/network/NetworkRetrofit", DoNotGenerateAcw=true)]
    public class NetworkRetrofit : global::Java.Lang.Object {

		[Register (".ctor", "()V", "")]
		public unsafe NetworkRetrofit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when already bound to a Java object; otherwise allocation, SetHandle
			// and the constructor call run in that order.
			if (Handle != IntPtr.Zero)
				return;
            
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
        
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/network/NetworkRetrofit", typeof (NetworkRetrofit));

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
		/// Lets the runtime wrap a Java object it already holds, under the ownership rule given by
		/// transfer.
		/// </summary>
		protected NetworkRetrofit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
