/*
 * Wraps a Java class whose constructor takes an Android Context and whose getDefaultUserAgent
 * method returns a string. Construction passes the Context handle through JNI. DefaultUserAgent is
 * virtual and registered with a handler, so Java calls can be answered by a managed override
 * through n_GetDefaultUserAgent, and all lookups use the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Network
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.network']/class[@name='HttpUserAgent']"
    [global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/network/HttpUserAgent", DoNotGenerateAcw=true)]
    public class HttpUserAgent : global::Java.Lang.Object {
        
        
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.network']/class[@name='HttpUserAgent']/constructor[@name='HttpUserAgent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HttpUserAgent (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the peer is already bound, so no Java object is created here.
            if (Handle != IntPtr.Zero)
                return;

            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a zero handle, that is, as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The same argument array feeds both steps: StartCreateInstance allocates the
				// object, and FinishCreateInstance runs the constructor with it after SetHandle
				// has bound this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (context);
			}
        }
        
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.network']/class[@name='HttpUserAgent']/method[@name='getDefaultUserAgent' and count(parameter)=0]"
		public unsafe virtual string DefaultUserAgent {
			[Register ("getDefaultUserAgent", "()Ljava/lang/String;", "GetGetDefaultUserAgentHandler")]
			get {
				const string __id = "getDefaultUserAgent.()Ljava/lang/String;";
				// Virtual dispatch, so a Java subclass's getDefaultUserAgent runs; GetString
				// releases the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
        
        static Delegate cb_getDefaultUserAgent;

		/// <summary>
		/// Called from Java; it looks up the managed peer without taking the reference and returns
		/// the managed string as a new Java string.
		/// </summary>
		static IntPtr n_GetDefaultUserAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Network.HttpUserAgent __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Network.HttpUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultUserAgent);
		}

		static Delegate GetGetDefaultUserAgentHandler ()
		{
			// The delegate is created on first request and cached.
			if (cb_getDefaultUserAgent == null)
				cb_getDefaultUserAgent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultUserAgent);
			return cb_getDefaultUserAgent;
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/network/HttpUserAgent", typeof (HttpUserAgent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HttpUserAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
