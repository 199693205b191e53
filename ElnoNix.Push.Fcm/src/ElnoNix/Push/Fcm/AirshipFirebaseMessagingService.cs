/*
 * Wraps a Java subclass of FirebaseMessagingService. An intent filter registers it for Firebase
 * messaging events at priority -1, which is below the default of 0. It also exposes two static
 * message-processing entry points marked deprecated. Both take a context and a RemoteMessage; one
 * returns a Java Future and the other returns nothing. Calls resolve through this class's own
 * _members table, so they reach this Java class's methods even though AirshipFirebaseIntegration
 * declares statics with the same names and signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseMessagingService']"
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/AirshipFirebaseMessagingService", DoNotGenerateAcw=true)]
	[global::Android.App.IntentFilter (new string[]{ "com.google.firebase.MESSAGING_EVENT" }, Priority=-1)]
	[global::Android.Runtime.Preserve (AllMembers = true)]
	public class AirshipFirebaseMessagingService : global::Firebase.Messaging.FirebaseMessagingService
	{
		// This table is separate from the one the base service type uses. Methods declared on this
		// Java class are looked up here, not through the inherited FirebaseMessagingService
		// members.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/AirshipFirebaseMessagingService", typeof (AirshipFirebaseMessagingService));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Lets the runtime wrap a Java instance of this service that was created outside managed
		// code.
		protected AirshipFirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseMessagingService']/constructor[@name='AirshipFirebaseMessagingService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AirshipFirebaseMessagingService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when a Java object is already bound, so constructing the peer never
			// allocates a second service object.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseMessagingService']/method[@name='processMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.firebase.messaging.RemoteMessage']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("processMessage", "(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)Ljava/util/concurrent/Future;", "")]
		public static unsafe global::Java.Util.Concurrent.IFuture ProcessMessage (global::Android.Content.Context p0, global::Firebase.Messaging.RemoteMessage p1)
		{
			// The key is the same as in AirshipFirebaseIntegration.ProcessMessage. Because it is
			// resolved against this class, which Java class runs the code depends on which wrapper
			// the caller uses.
			const string __id = "processMessage.(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)Ljava/util/concurrent/Future;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A null Java result comes back as null; otherwise the returned wrapper owns the
			// reference it was given.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseMessagingService']/method[@name='processMessageSync' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.firebase.messaging.RemoteMessage']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("processMessageSync", "(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)V", "")]
		public static unsafe void ProcessMessageSync (global::Android.Content.Context p0, global::Firebase.Messaging.RemoteMessage p1)
		{
			// As with ProcessMessage, this key resolves against this class's Java method, not the
			// same-named one in AirshipFirebaseIntegration.
			const string __id = "processMessageSync.(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
