/*
 * Binds a Java event class that derives from java.util.EventObject, so managed code can create
 * instances carrying a source object and pass them to listener callbacks. The public constructor
 * creates the Java object through JNI; the protected one wraps a reference that already exists.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Util;


namespace AlroNo.Android.Background {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.background']/class[@name='ApplicationStateEvent']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/background/ApplicationStateEvent", DoNotGenerateAcw=true)]
	public class ApplicationStateEvent : global::Java.Util.EventObject {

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
		/// Used by the runtime and subclasses to wrap an existing Java reference; transfer says
		/// whether the handle's ownership passes to this wrapper.
		/// </summary>
		protected ApplicationStateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/newrelic/agent/android/background/ApplicationStateEvent", typeof (ApplicationStateEvent));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.background']/class[@name='ApplicationStateEvent']/constructor[@name='ApplicationStateEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe ApplicationStateEvent (global::Java.Lang.Object source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this wrapper is attached to an existing Java object, so
			// no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null source is passed as a null Java reference; java.util.EventObject rejects a
			// null source with IllegalArgumentException.
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
		}

	}
}
