/*
 * Gives managed code three static Java entry points. Each takes an Android context, and two of
 * them also take a Firebase RemoteMessage; one of those returns a Java Future, the other returns
 * nothing. Each call packs its arguments into a stack buffer, turns null into a Java null
 * reference, and dispatches through the shared _members table by a name-plus-JNI-signature key.
 * The instance constructors only bind or create the Java peer object, and the static calls do not
 * need an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseIntegration']"
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/AirshipFirebaseIntegration", DoNotGenerateAcw=true)]
	public class AirshipFirebaseIntegration : global::Java.Lang.Object
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/AirshipFirebaseIntegration", typeof (AirshipFirebaseIntegration));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object of this class that already exists. The
		/// ownership flag decides whether the passed reference is taken over or left with the
		/// caller.
		/// </summary>
		protected AirshipFirebaseIntegration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseIntegration']/constructor[@name='AirshipFirebaseIntegration' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AirshipFirebaseIntegration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and construction are split. StartCreateInstance allocates the Java object
			// for GetType(), so a managed subclass gets its own Java class. SetHandle then binds
			// the object to this peer and takes over the local reference. Only after that does
			// FinishCreateInstance run the Java no-argument constructor, so anything that calls
			// back into managed code during that constructor already finds this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// stands for. The runtime uses them to tell an instance of exactly this type from an
		/// instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseIntegration']/method[@name='processMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.firebase.messaging.RemoteMessage']]"
		[global::Android.Runtime.Register ("processMessage", "(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)Ljava/util/concurrent/Future;", "")]
		public static unsafe global::Java.Util.Concurrent.IFuture ProcessMessage (global::Android.Content.Context p0, global::Firebase.Messaging.RemoteMessage p1)
		{
			const string __id = "processMessage.(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)Ljava/util/concurrent/Future;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference goes to GetObject with TransferLocalRef, which takes
			// ownership of it and yields the matching managed wrapper. A null Java result gives
			// null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseIntegration']/method[@name='processMessageSync' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.firebase.messaging.RemoteMessage']]"
		[global::Android.Runtime.Register ("processMessageSync", "(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)V", "")]
		public static unsafe void ProcessMessageSync (global::Android.Content.Context p0, global::Firebase.Messaging.RemoteMessage p1)
		{
			// The key must match the Java method's name and JNI signature exactly. A mismatch only
			// surfaces at run time, when the method is first looked up.
			const string __id = "processMessageSync.(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='AirshipFirebaseIntegration']/method[@name='processNewToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("processNewToken", "(Landroid/content/Context;)V", "")]
		public static unsafe void ProcessNewToken (global::Android.Content.Context p0)
		{
			const string __id = "processNewToken.(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
