/*
 * Exposes Java classes and one Java interface from a single Java package to managed Android code
 * through JNI peer wrappers. Each wrapper class keeps a static JniPeerMembers that names its Java
 * class. Managed calls pack their arguments into JniArgumentValue arrays and invoke the Java
 * method by its name and JNI signature. Calls coming from Java go the other way: the Get...Handler
 * methods named in the Register attributes supply delegates to static n_ methods, which turn raw
 * handles back into managed objects and call the managed overrides. CompanionAppCommunicator and
 * DeviceDataAFTV have no public constructor and are obtained through static Instance properties
 * that call Java getInstance. DeviceDataAFTV.GetDeviceID takes a DeviceDataCallback, and
 * OttSsoServiceCommunicationFlags holds int and string constants.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='CompanionAppCommunicator']"
	[global::Android.Runtime.Register("com/adobe/nortezo/accessenabler/api/utils/amazon/CompanionAppCommunicator", DoNotGenerateAcw = true)]
	public class CompanionAppCommunicator : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds the JNI class name to this managed type. All instance and static invocations below
		/// look up their Java methods through this object, and it also supplies the class handle
		/// returned by class_ref and ThresholdClass, so the name string must match the Java class
		/// exactly or every call fails at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/CompanionAppCommunicator", typeof (CompanionAppCommunicator));

		/// <summary>
		/// Raw jclass handle of the Java class, for code that needs it directly. The new modifier
		/// hides the member of the same name inherited from Java.Lang.Object, so this type's class
		/// is reported instead of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object dispatches its JNI work through this member. Returning this class's
		/// _members makes SendMessage and Instance resolve against CompanionAppCommunicator's Java
		/// class. The attributes only hide the member from debuggers and editors.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The threshold members report this binding's own Java class and managed type, so the
		/// base-class machinery treats this type, not java.lang.Object, as the level where the
		/// binding sits.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference, for example a local reference handed in with TransferLocalRef.
		/// Because this is the only constructor, managed code obtains instances through Instance or
		/// from objects Java passes in.
		/// </summary>
		protected CompanionAppCommunicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the delegate that routes Java sendMessage(int, Bundle) calls into managed
		/// code; it stays null until the handler method first runs.
		/// </summary>
		static Delegate cb_sendMessage_ILandroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the two-argument SendMessage, so the runtime calls it
		/// when it registers native methods for a managed subclass that overrides SendMessage. The
		/// null check makes the first call build the delegate and later calls reuse it. The cast to
		/// _JniMarshal_PPIL_V matches the native shape: environment pointer, this pointer, an int,
		/// one object, void result.
		/// </summary>
		static Delegate GetSendMessage_ILandroid_os_Bundle_Handler ()
		{
			if (cb_sendMessage_ILandroid_os_Bundle_ == null)
				cb_sendMessage_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SendMessage_ILandroid_os_Bundle_);
			return cb_sendMessage_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point for Java calls. Both handles are wrapped with DoNotTransfer because the
		/// references belong to the JNI call frame, not to the managed wrappers. The call then goes
		/// through the virtual SendMessage, so a managed override receives it.
		/// </summary>
		static void n_SendMessage_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int msgId, IntPtr native_data)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.CompanionAppCommunicator __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.CompanionAppCommunicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle data = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (msgId, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='CompanionAppCommunicator']/method[@name='sendMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("sendMessage", "(ILandroid/os/Bundle;)V", "GetSendMessage_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void SendMessage (int msgId, global::Android.OS.Bundle data)
		{
			// The try block exists so that the finally block keeps the Bundle alive across the
			// Java call, even if the invocation throws.
			try {
				// Two JNI argument slots on the stack, matching the (ILandroid/os/Bundle;)V
				// signature. They are released on return and never touch the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (msgId);
				// A null Bundle is sent as a zero handle, which Java receives as null. Otherwise
				// the Bundle's current handle is passed without creating a new reference.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// The string combines the Java name and JNI signature, in the form name.signature,
				// which _members uses to find and cache the method id. The call is virtual, so an
				// override in the Java object's class runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendMessage.(ILandroid/os/Bundle;)V", this, __args);
			} finally {
				// Holds data reachable until the Java call has returned. Without it, the collector
				// could finalize the Bundle wrapper, and so release its handle, while Java is
				// still reading it.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the three-argument sendMessage that also carries a reply
		/// Messenger; filled on first use like the two-argument one.
		/// </summary>
		static Delegate cb_sendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute of the three-argument SendMessage.
		/// _JniMarshal_PPILL_V adds a second object slot for the Messenger to the two-argument
		/// shape.
		/// </summary>
		static Delegate GetSendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_Handler ()
		{
			if (cb_sendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_ == null)
				cb_sendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_);
			return cb_sendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_;
		}

		/// <summary>
		/// Wraps the Bundle and Messenger handles without taking ownership, then calls the managed
		/// three-argument SendMessage, so a managed override handles Java calls.
		/// </summary>
		static void n_SendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_ (IntPtr jnienv, IntPtr native__this, int msgId, IntPtr native_data, IntPtr native_replyMessenger)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.CompanionAppCommunicator __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.CompanionAppCommunicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle data = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Messenger replyMessenger = global::Java.Lang.Object.GetObject<global::Android.OS.Messenger> (native_replyMessenger, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (msgId, data, replyMessenger);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='CompanionAppCommunicator']/method[@name='sendMessage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='android.os.Messenger']]"
		[Register ("sendMessage", "(ILandroid/os/Bundle;Landroid/os/Messenger;)V", "GetSendMessage_ILandroid_os_Bundle_Landroid_os_Messenger_Handler")]
		public virtual unsafe void SendMessage (int msgId, global::Android.OS.Bundle data, global::Android.OS.Messenger replyMessenger)
		{
			// As with the two-argument form, the try protects the KeepAlive calls that follow the
			// invocation.
			try {
				// Three stack slots match the int, Bundle and Messenger parameters in that order;
				// the order must follow the JNI signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (msgId);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// A null replyMessenger is passed as a zero handle, so Java gets null in that
				// parameter.
				__args [2] = new JniArgumentValue ((replyMessenger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) replyMessenger).Handle);
				// Resolves the overload by its full signature, so this call cannot reach the
				// two-argument sendMessage.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendMessage.(ILandroid/os/Bundle;Landroid/os/Messenger;)V", this, __args);
			} finally {
				// Both reference arguments are kept alive until the Java call has finished, for
				// the same reason as in the two-argument form.
				GC.KeepAlive (data);
				GC.KeepAlive (replyMessenger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='CompanionAppCommunicator']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.CompanionAppCommunicator Instance {
			// Read-only property mapped onto the static Java getInstance method. The empty handler
			// string means Java cannot call into a managed override of it.
			[Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/CompanionAppCommunicator;", "")]
			get {
				// Every read makes a fresh static call into Java; nothing is cached on the managed
				// side. Whatever getInstance returns is passed on as it stands.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/CompanionAppCommunicator;", null);
				// TransferLocalRef hands the returned local reference to GetObject, which either
				// reuses an existing managed peer for that Java object or creates one, and deals
				// with the local reference so it does not pile up.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.CompanionAppCommunicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='DeviceDataAFTV']"
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV", DoNotGenerateAcw=true)]
	public class DeviceDataAFTV : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds DeviceDataAFTV's Java class name for GetDeviceID and Instance lookups, and
		/// supplies the handle behind class_ref and ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV", typeof (DeviceDataAFTV));

		/// <summary>
		/// Raw jclass handle of DeviceDataAFTV's Java class; it hides the inherited member of the
		/// same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's _members, so inherited JNI plumbing resolves methods on
		/// DeviceDataAFTV rather than a base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports DeviceDataAFTV's Java class and managed type as the binding level for this
		/// wrapper.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; no public constructor exists, so instances come from
		/// Instance or from Java.
		/// </summary>
		protected DeviceDataAFTV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='DeviceDataAFTV']/interface[@name='DeviceDataCallback']"
		[Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV$DeviceDataCallback", DoNotGenerateAcw=true)]
		public abstract class DeviceDataCallback : global::Java.Lang.Object
		{

			/// <summary>
			/// Used when a Java object of this callback type already exists and needs a managed
			/// wrapper, for example through the invoker below.
			/// </summary>
			protected DeviceDataCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Raw jclass handle of the nested callback class. It reads this nested type's own
			/// _members, not the outer class's.
			/// </summary>
			internal static new IntPtr class_ref 
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Separate peer members for the nested callback type, keyed by the $-separated JNI
			/// name of the nested Java type. The property above reads it lazily, so declaring it
			/// later causes no ordering problem.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV$DeviceDataCallback", typeof (DeviceDataAFTV.DeviceDataCallback));
			/// <summary>
			/// Makes inherited calls on a callback wrapper resolve against the callback's Java
			/// class.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Threshold class and type for the abstract callback; managed subclasses compare
			/// against these.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		
			/// <summary>
			/// Managed type registered in _members for this abstract callback.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Creates a new Java object for a managed callback subclass. The base constructor
			/// receives a zero handle, so no Java object exists yet at that point.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe DeviceDataCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the Java side created this object and the runtime is
				// only attaching the managed peer, so a second Java instance must not be made.
				if (Handle != IntPtr.Zero)
					return;

				// Null argument pointer because the ()V constructor takes no arguments.
				global::Java.Interop.JniArgumentValue* __args = null;
				// Passing the runtime type lets the Java object be created for the actual managed
				// subclass rather than for the abstract class itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), __args);
				// The wrapper takes over the new local reference before the Java constructor runs,
				// so the peer is linked to its handle by the time FinishCreateInstance executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			}
			
			/// <summary>
			/// Cache for the delegate that lets Java call updateDeviceID on a managed subclass;
			/// built once on first request.
			/// </summary>
			static Delegate cb_updateDeviceID_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of UpdateDeviceID, so the runtime asks for it when
			/// registering that method for a managed subclass. _JniMarshal_PPL_V is the
			/// environment, this, one object, void shape.
			/// </summary>
			static Delegate GetUpdateDeviceID_Ljava_lang_String_Handler ()
			{
				if (cb_updateDeviceID_Ljava_lang_String_ == null)
					cb_updateDeviceID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateDeviceID_Ljava_lang_String_);
				return cb_updateDeviceID_Ljava_lang_String_;
			}
		
			/// <summary>
			/// Java-to-managed path for updateDeviceID. The string argument is copied into a
			/// managed string without taking over the Java reference, then the abstract method is
			/// called, which runs the subclass's implementation.
			/// </summary>
			static void n_UpdateDeviceID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DeviceDataAFTV.DeviceDataCallback __this = global::Java.Lang.Object.GetObject<DeviceDataAFTV.DeviceDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UpdateDeviceID (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Managed subclasses implement this to receive the value Java passes to
			/// updateDeviceID. The Register attribute ties the Java method to the handler above.
			/// </summary>
			[Register ("updateDeviceID", "(Ljava/lang/String;)V", "GetUpdateDeviceID_Ljava_lang_String_Handler")]
			public abstract void UpdateDeviceID (string p0);

		}
		
		/// <summary>
		/// Concrete wrapper for Java callback objects that have no managed subclass behind them. It
		/// shares the callback's Java class name, and its only job is to forward UpdateDeviceID to
		/// the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV$DeviceDataCallback", DoNotGenerateAcw=true)]
		internal class DeviceDataCallbackInvoker : DeviceDataCallback {
			
			/// <summary>
			/// Takes an existing handle; ownership follows transfer, as in the base constructor.
			/// </summary>
			public DeviceDataCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Peer members tied to the invoker's managed type, so calls made through the invoker
			/// are looked up on the callback's Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV$DeviceDataCallback", typeof (DeviceDataAFTV.DeviceDataCallbackInvoker));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the invoker type as the managed side of this peer.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("updateDeviceID", "(Ljava/lang/String;)V", "GetUpdateDeviceID_Ljava_lang_String_Handler")]
			public override unsafe void UpdateDeviceID (string p0)
			{
				// Creates a Java string as a local reference; it has to be released by hand
				// because a long-lived thread calling this often would otherwise fill the local
				// reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Abstract dispatch always goes to the Java object's own implementation, since
					// the callback type has no body of its own to call.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("updateDeviceID.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local string reference is freed on
					// every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		
		/// <summary>
		/// Cache for the delegate that routes Java getDeviceID calls to a managed override.
		/// </summary>
		static Delegate cb_getDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetDeviceID's Register attribute. _JniMarshal_PPL_L takes one object argument
		/// and returns an object handle, matching a String result.
		/// </summary>
		static Delegate GetGetDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_Handler ()
		{
			if (cb_getDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_ == null)
				cb_getDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_);
			return cb_getDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_;
		}

		/// <summary>
		/// Wraps the outer object and the callback without taking ownership, then calls the managed
		/// GetDeviceID. A callback handle that has no managed peer may be wrapped by the invoker
		/// type.
		/// </summary>
		static IntPtr n_GetDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceIdCallback)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV.DeviceDataCallback deviceIdCallback = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV.DeviceDataCallback> (native_deviceIdCallback, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string, and its handle is the value the
			// Java caller receives as the method result.
			IntPtr __ret = JNIEnv.NewString (__this.GetDeviceID (deviceIdCallback));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='DeviceDataAFTV']/method[@name='getDeviceID' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.api.utils.amazon.DeviceDataAFTV.DeviceDataCallback']]"
		[Register ("getDeviceID", "(Lcom/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV$DeviceDataCallback;)Ljava/lang/String;", "GetGetDeviceID_Lcom_adobe_nortezo_accessenabler_api_utils_amazon_DeviceDataAFTV_DeviceDataCallback_Handler")]
		public virtual unsafe string GetDeviceID (global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV.DeviceDataCallback deviceIdCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((deviceIdCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceIdCallback).Handle);
				// Virtual object call; __rm holds the local reference to the returned Java string,
				// or a zero handle if Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceID.(Lcom/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV$DeviceDataCallback;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString copy the Java string into a managed string and
				// release the local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the callback wrapper alive through the Java call, so its handle stays
				// valid while Java holds it only as an argument.
				GC.KeepAlive (deviceIdCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='DeviceDataAFTV']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV Instance {
			// Maps the Instance getter onto the static Java getInstance; the empty handler string
			// means there is no Java-to-managed route.
			[Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV;", "")]
			get {
				// Makes a new static Java call on every read; the managed side keeps no copy.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/DeviceDataAFTV;", null);
				// Takes over the returned local reference and yields the managed peer for that
				// Java object, reusing one if it already exists.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.DeviceDataAFTV> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/interface[@name='PlatformIdentifierService']"
	[Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformIdentifierService", "", "Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.IPlatformIdentifierServiceInvoker")]
	public interface IPlatformIdentifierService : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Maps to the Java getPlatformIdentifierToken getter. The handler string names the invoker
		/// class and the AccessEnabler.Android assembly, so Java calls on managed implementations
		/// are routed through the invoker's static n_ method.
		/// </summary>
		string PlatformIdentifierToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/interface[@name='PlatformIdentifierService']/method[@name='getPlatformIdentifierToken' and count(parameter)=0]"
			[Register ("getPlatformIdentifierToken", "()Ljava/lang/String;", "GetGetPlatformIdentifierTokenHandler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.IPlatformIdentifierServiceInvoker, AccessEnabler.Android")]
			get;
		}

	}

	/// <summary>
	/// Wraps any Java object that implements PlatformIdentifierService. Unlike the classes above,
	/// it uses raw JNIEnv calls, with a method id and class reference cached per instance.
	/// </summary>
	[Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformIdentifierService", DoNotGenerateAcw=true)]
	internal class IPlatformIdentifierServiceInvoker : global::Java.Lang.Object, IPlatformIdentifierService {
		/// <summary>
		/// Peer members keyed by the interface name. Here they are used only for the interface
		/// class handle and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformIdentifierService", typeof (IPlatformIdentifierServiceInvoker));

		/// <summary>
		/// Handle of the Java interface itself. Validate uses it for the instance-of check, while
		/// per-object calls use the instance field class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the object's concrete Java class, captured in the constructor, rather than the
		/// interface class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this invoker. The
		/// constructor sets it, Dispose releases it, and method ids are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into the interface, reusing an existing managed peer or creating a
		/// wrapper as needed; ownership follows transfer.
		/// </summary>
		public static IPlatformIdentifierService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlatformIdentifierService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the wrapper takes over the reference. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.api.utils.amazon.PlatformIdentifierService"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference at most once: zeroing the field makes later Dispose
		/// calls skip the delete. After that, the base class releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated before base construction; the body then caches the object's
		/// class.
		/// </summary>
		public IPlatformIdentifierServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference is kept instead, because this invoker can outlive the frame and
			// be used from other threads; the local one is freed on the next line.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the delegate that lets Java call getPlatformIdentifierToken on a managed
		/// implementation.
		/// </summary>
		static Delegate cb_getPlatformIdentifierToken;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the interface's Register attribute. _JniMarshal_PP_L has no arguments
		/// beyond the environment and this, and returns an object handle.
		/// </summary>
		static Delegate GetGetPlatformIdentifierTokenHandler ()
		{
			if (cb_getPlatformIdentifierToken == null)
				cb_getPlatformIdentifierToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatformIdentifierToken);
			return cb_getPlatformIdentifierToken;
		}

		/// <summary>
		/// Finds the managed implementation behind the Java object and returns its token as a new
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_GetPlatformIdentifierToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.IPlatformIdentifierService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.IPlatformIdentifierService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlatformIdentifierToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getPlatformIdentifierToken, resolved lazily against the wrapped object's
		/// class; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getPlatformIdentifierToken;
		public string PlatformIdentifierToken {
			get {
				// The first read pays for the lookup; later reads on the same invoker reuse the
				// cached id.
				if (id_getPlatformIdentifierToken == IntPtr.Zero)
					id_getPlatformIdentifierToken = JNIEnv.GetMethodID (class_ref, "getPlatformIdentifierToken", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string; TransferLocalRef
				// makes GetString copy it and release that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPlatformIdentifierToken), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']"
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/OttSsoServiceCommunicationFlags", DoNotGenerateAcw=true)]
	public class OttSsoServiceCommunicationFlags : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='CLEAR_ALL_COOKIES']"
		[Register ("CLEAR_ALL_COOKIES")]
		public const int ClearAllCookies = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='DISABLED']"
		[Register ("DISABLED")]
		public const string Disabled = (string) "disabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='ENABLED']"
		[Register ("ENABLED")]
		public const string Enabled = (string) "enabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='FAILURE']"
		[Register ("FAILURE")]
		public const string Failure = (string) "failure";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='GET_COOKIES_FOR_URL']"
		[Register ("GET_COOKIES_FOR_URL")]
		public const int GetCookiesForUrl = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_AUTH_STORAGE_SIZE']"
		[Register ("MSG_AUTH_STORAGE_SIZE")]
		public const int MsgAuthStorageSize = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_CLEAR_STORAGE']"
		[Register ("MSG_CLEAR_STORAGE")]
		public const int MsgClearStorage = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_CONTAINS_KEY']"
		[Register ("MSG_CONTAINS_KEY")]
		public const int MsgContainsKey = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_CONTAINS_VALUE']"
		[Register ("MSG_CONTAINS_VALUE")]
		public const int MsgContainsValue = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_ALL_KEYS']"
		[Register ("MSG_GET_ALL_KEYS")]
		public const int MsgGetAllKeys = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_ALL_KEYS_VALUES']"
		[Register ("MSG_GET_ALL_KEYS_VALUES")]
		public const int MsgGetAllKeysValues = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_ALL_VALUES']"
		[Register ("MSG_GET_ALL_VALUES")]
		public const int MsgGetAllValues = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_DEVICE_ID']"
		[Register ("MSG_GET_DEVICE_ID")]
		public const int MsgGetDeviceId = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_KEY']"
		[Register ("MSG_GET_KEY")]
		public const int MsgGetKey = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_LIBRARY_VERSION']"
		[Register ("MSG_GET_LIBRARY_VERSION")]
		public const int MsgGetLibraryVersion = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_GET_SSO_STATUS']"
		[Register ("MSG_GET_SSO_STATUS")]
		public const int MsgGetSsoStatus = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_IS_STORAGE_EMPTY']"
		[Register ("MSG_IS_STORAGE_EMPTY")]
		public const int MsgIsStorageEmpty = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_LOAD_PASSIVE_URL']"
		[Register ("MSG_LOAD_PASSIVE_URL")]
		public const int MsgLoadPassiveUrl = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_LOAD_URL']"
		[Register ("MSG_LOAD_URL")]
		public const int MsgLoadUrl = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_PUT_KEY_VALUE']"
		[Register ("MSG_PUT_KEY_VALUE")]
		public const int MsgPutKeyValue = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_PUT_KEY_VALUE_MAP']"
		[Register ("MSG_PUT_KEY_VALUE_MAP")]
		public const int MsgPutKeyValueMap = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_REMOVE_KEY']"
		[Register ("MSG_REMOVE_KEY")]
		public const int MsgRemoveKey = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_SAY_HELLO']"
		[Register ("MSG_SAY_HELLO")]
		public const int MsgSayHello = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='MSG_SEND_METRICS']"
		[Register ("MSG_SEND_METRICS")]
		public const int MsgSendMetrics = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='ON_CANCELLED']"
		[Register ("ON_CANCELLED")]
		public const string OnCancelled = (string) "onCancelled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_ALL_ENTRIES']"
		[Register ("PARAM_ALL_ENTRIES")]
		public const string ParamAllEntries = (string) "allEntries";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_ALL_KEYS']"
		[Register ("PARAM_ALL_KEYS")]
		public const string ParamAllKeys = (string) "allKeys";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_ALL_KEYS_AND_VALUES']"
		[Register ("PARAM_ALL_KEYS_AND_VALUES")]
		public const string ParamAllKeysAndValues = (string) "PARAM_ALL_KEYS_AND_VALUES";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_ALL_VALUES']"
		[Register ("PARAM_ALL_VALUES")]
		public const string ParamAllValues = (string) "allValues";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_AUTH_COMPLETE_URI']"
		[Register ("PARAM_AUTH_COMPLETE_URI")]
		public const string ParamAuthCompleteUri = (string) "authCompleteUri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_AUTH_URI']"
		[Register ("PARAM_AUTH_URI")]
		public const string ParamAuthUri = (string) "authUri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_COOKIE']"
		[Register ("PARAM_COOKIE")]
		public const string ParamCookie = (string) "cookie";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_EXCEPTION']"
		[Register ("PARAM_EXCEPTION")]
		public const string ParamException = (string) "exception";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_KEY']"
		[Register ("PARAM_KEY")]
		public const string ParamKey = (string) "key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_STORAGE_SIZE']"
		[Register ("PARAM_STORAGE_SIZE")]
		public const string ParamStorageSize = (string) "storageSize";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_URL']"
		[Register ("PARAM_URL")]
		public const string ParamUrl = (string) "url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='PARAM_VALUE']"
		[Register ("PARAM_VALUE")]
		public const string ParamValue = (string) "value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='REQUEST_STATUS']"
		[Register ("REQUEST_STATUS")]
		public const string RequestStatus = (string) "request_status";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='RESULT']"
		[Register ("RESULT")]
		public const string Result = (string) "result";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='SET_COOKIES_FOR_URL']"
		[Register ("SET_COOKIES_FOR_URL")]
		public const int SetCookiesForUrl = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public const string Success = (string) "success";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='USER_AGENT_EXTRA_PARAMETERS']"
		[Register ("USER_AGENT_EXTRA_PARAMETERS")]
		public const string UserAgentExtraParameters = (string) "userAgentExtraParameters";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='OttSsoServiceCommunicationFlags']/field[@name='USER_INITIATED']"
		[Register ("USER_INITIATED")]
		public const string UserInitiated = (string) "userInitiated";

		/// <summary>
		/// The constants above are C# const values, so callers compile them in directly and never
		/// read them from Java at runtime. Only construction uses these peer members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/OttSsoServiceCommunicationFlags", typeof (OttSsoServiceCommunicationFlags));

		/// <summary>
		/// Raw jclass handle for the flags class; it hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the flags class's _members, so inherited plumbing resolves against this Java
		/// class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the flags class's Java class and managed type as this binding's level.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; ownership follows transfer.
		/// </summary>
		protected OttSsoServiceCommunicationFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument constructor. A handle that is
		/// already set means the runtime is attaching a peer to a Java-created object, so creation
		/// is skipped.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe OttSsoServiceCommunicationFlags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = null;
			// The runtime type is passed so a managed subclass gets a Java object of its own
			// class. The handle is then set before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}
	}
}
