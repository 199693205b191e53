/*
 * Exposes a Java class to C# as a managed peer: a static USER_AGENT string field with get and set,
 * a no-argument constructor, a static getInstance accessor, a getDeviceId property and a static
 * setupDevice call. Every member finds its Java field or method through the shared static _members
 * table by a name-and-JNI-signature string, so each string must match the Java declaration exactly
 * or the lookup fails at run time. DeviceId is the only member registered with a handler, which
 * lets Java calls to getDeviceId reach a managed override through n_GetDeviceId.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Individualization
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.individualization']/class[@name='IndividualizationService']"
    [global::Android.Runtime.RegisterAttribute("com/adobe/nortezo/accessenabler/services/individualization/IndividualizationService", DoNotGenerateAcw=true)]
    public class IndividualizationService : global::Java.Lang.Object
    {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.individualization']/class[@name='IndividualizationService']/field[@name='USER_AGENT']"
		[Register ("USER_AGENT")]
		public static string UserAgent {
			get {
				// The field read returns a local reference, and because of TransferLocalRef,
				// GetString releases it after converting it to a managed string.
				const string __id = "USER_AGENT.Ljava/lang/String;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "USER_AGENT.Ljava/lang/String;";
				var __value = JNIEnv.NewString (value);
				// The new Java string is needed only for the SetValue call; the finally deletes
				// its local reference even if SetValue throws, so repeated sets don't pile up
				// references.
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__value));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe IndividualizationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this peer is already bound to a Java object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;
            
            // Order matters: the Java object is allocated for the runtime type, SetHandle takes
            // ownership of the reference, and only then does FinishCreateInstance run the Java
            // constructor.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.individualization']/class[@name='IndividualizationService']/method[@name='getDeviceId' and count(parameter)=0]"
		public unsafe virtual string DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.individualization']/class[@name='IndividualizationService']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe IndividualizationService Instance {
			[Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/services/individualization/IndividualizationService;", "")]
			get {
				const string __id = "getInstance.()Lcom/adobe/nortezo/accessenabler/services/individualization/IndividualizationService;";
				// GetObject wraps the returned handle in an IndividualizationService peer, reusing
				// one already registered for that Java object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<IndividualizationService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.individualization']/class[@name='IndividualizationService']/method[@name='setupDevice' and count(parameter)=0]"
		[Register ("setupDevice", "()V", "")]
		public static unsafe void SetupDevice ()
		{
			const string __id = "setupDevice.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		static Delegate cb_getDeviceId;

		/// <summary>
		/// Entry point for Java calls to getDeviceId: DoNotTransfer leaves native__this owned by
		/// its JNI caller, and the string result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Individualization.IndividualizationService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Individualization.IndividualizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceId);
		}
		
		static Delegate GetGetDeviceIdHandler ()
		{
			// The delegate is created once and kept in the static field so it stays alive while
			// Java holds it.
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/individualization/IndividualizationService", typeof (IndividualizationService));
		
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
		/// Used by the runtime to wrap an existing Java object; transfer states whether this peer
		/// takes over the reference.
		/// </summary>
		protected IndividualizationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
