/*
 * Wraps a Java class so managed code can create or adopt an instance of it and call its one static
 * method, which hands an Android context to Java. Every Java lookup goes through the shared
 * _members table, which is keyed by the JNI class name and, for methods, by name-plus-signature
 * strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseInstanceIdService']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/AirshipFirebaseInstanceIdService", DoNotGenerateAcw=true)]
	[global::Android.App.IntentFilter (new string[]{ "com.google.firebase.INSTANCE_ID_EVENT" }, Priority=-1)]
	[global::Android.Runtime.Preserve (AllMembers = true)]
	public class AirshipFirebaseInstanceIdService : global::Java.Lang.Object
	{
		// The JNI class name must match the Java class exactly. A wrong name only fails when the
		// first lookup through this table runs.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/AirshipFirebaseInstanceIdService", typeof (AirshipFirebaseInstanceIdService));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected AirshipFirebaseInstanceIdService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseInstanceIdService']/constructor[@name='AirshipFirebaseInstanceIdService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AirshipFirebaseInstanceIdService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseInstanceIdService']/method[@name='processTokenRefresh' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("processTokenRefresh", "(Landroid/content/Context;)V", "")]
		public static unsafe void ProcessTokenRefresh (global::Android.Content.Context p0)
		{
			const string __id = "processTokenRefresh.(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference rather than being rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The id string gives both the method name and its JNI signature for finding the
			// static method, and _members keeps the lookup result for later calls.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
