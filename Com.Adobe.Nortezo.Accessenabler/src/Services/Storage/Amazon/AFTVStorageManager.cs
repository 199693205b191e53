/*
 * Binds a Java storage manager class so managed code can call it and managed subclasses can
 * override it. Managed calls go out through the public overrides, which marshal arguments and
 * invoke the Java method through _members. Java calls into an overriding managed subclass come
 * back through the static n_ methods, whose delegates the Get...Handler methods build once and
 * cache in the cb_ fields. Both directions share the Java class registered in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon {
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java wrapper being emitted for this type itself; managed
	/// subclasses still get one, and their native registrations use the connector names in the
	/// Register attributes below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/storage/amazon/AFTVStorageManager", DoNotGenerateAcw=true)]
	public class AFTVStorageManager : global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.AbstractStorageManager {
		/// <summary>
		/// Static delegate caches shared by all instances; each stays null until its Get...Handler
		/// first runs, then holds the delegate used for native registration.
		/// </summary>
		static Delegate cb_getClientInfo_Ljava_lang_String_;
		static Delegate cb_importStorage;
		static Delegate cb_readFromStorage;
		static Delegate cb_removeClientInfo_Ljava_lang_String_;
		static Delegate cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
		static Delegate cb_writeToStorage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetClientInfo on first use and returns the same one
		/// afterwards; CreateDelegate wraps it with exception handling for the JNI boundary.
		/// </summary>
		static Delegate GetGetClientInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getClientInfo_Ljava_lang_String_ == null)
				cb_getClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetClientInfo_Ljava_lang_String_);
			return cb_getClientInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getClientInfo on an object whose managed type overrides it. The
		/// this pointer and string are borrowed references, hence DoNotTransfer; the result becomes
		/// a new local reference that Java receives.
		/// </summary>
		static IntPtr n_GetClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareStatement)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string softwareStatement = global::Android.Runtime.JNIEnv.GetString (native_softwareStatement, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetClientInfo (softwareStatement));
			return __ret;
		}

		static Delegate GetImportStorageHandler ()
		{
			if (cb_importStorage == null)
				cb_importStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ImportStorage);
			return cb_importStorage;
		}

		/// <summary>
		/// Finds the managed peer for native__this without taking its reference and calls the
		/// virtual ImportStorage, so a subclass override runs.
		/// </summary>
		static void n_ImportStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImportStorage ();
		}

		static Delegate GetReadFromStorageHandler ()
		{
			if (cb_readFromStorage == null)
				cb_readFromStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadFromStorage);
			return cb_readFromStorage;
		}

		static void n_ReadFromStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromStorage ();
		}

		static Delegate GetRemoveClientInfo_Ljava_lang_String_Handler ()
		{
			if (cb_removeClientInfo_Ljava_lang_String_ == null)
				cb_removeClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClientInfo_Ljava_lang_String_);
			return cb_removeClientInfo_Ljava_lang_String_;
		}

		static void n_RemoveClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareStatement)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string softwareStatement = global::Android.Runtime.JNIEnv.GetString (native_softwareStatement, JniHandleOwnership.DoNotTransfer);
			__this.RemoveClientInfo (softwareStatement);
		}

		static Delegate GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler ()
		{
			if (cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ == null)
				cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_);
			return cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
		}

		/// <summary>
		/// The string is copied into a managed string, while clientInfo is wrapped as a peer of the
		/// existing Java PassApplication without taking its reference; a null Java argument arrives
		/// as null.
		/// </summary>
		static void n_SetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareStatement, IntPtr native_clientInfo)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string softwareStatement = global::Android.Runtime.JNIEnv.GetString (native_softwareStatement, JniHandleOwnership.DoNotTransfer);
			var clientInfo = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (native_clientInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetClientInfo (softwareStatement, clientInfo);
		}

		static Delegate GetWriteToStorageHandler ()
		{
			if (cb_writeToStorage == null)
				cb_writeToStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteToStorage);
			return cb_writeToStorage;
		}

		static void n_WriteToStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Amazon.AFTVStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteToStorage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer-member table pairing the Java class named here with this managed type; it finds and
		/// caches the method IDs used by every managed-to-Java call below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/adobe/nortezo/accessenabler/services/storage/amazon/AFTVStorageManager", typeof (AFTVStorageManager));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Report the Java class and managed type this binding declares, for runtime code that
		/// compares them with an instance's actual type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected AFTVStorageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AFTVStorageManager (global::Android.Content.Context appContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java object already exists, as when Java constructed
				// it and is activating this managed peer, so no second object is made.
				if (Handle != IntPtr.Zero)
					return;
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args [0] = new JniArgumentValue (appContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
					// StartCreateInstance and FinishCreateInstance together create the Java object
					// for GetType() and run its (Context) constructor; SetHandle sits between them
					// so this peer owns the new reference first.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps appContext reachable until the JNI call has used its handle.
					global::System.GC.KeepAlive (appContext);
				}
			}

		[Register ("getClientInfo", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;", "GetGetClientInfo_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication GetClientInfo (string softwareStatement) {
			// The Java method name and JNI signature joined by a dot; _members uses it to find and
			// cache the method ID, so it must match the Register attribute.
			const string __id = "getClientInfo.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;";
			// Creates a local reference to a Java copy of the string; the finally block deletes it
			// even if the call throws, so repeated calls don't pile up local references.
			IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_softwareStatement);
				// Dispatches virtually for an instance of exactly this type, but calls this
				// class's Java implementation directly for a managed subclass, so
				// base.GetClientInfo does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper; a null Java
				// result yields a null PassApplication.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareStatement);
			}
		}

		[Register ("importStorage", "()V", "GetImportStorageHandler")]
		public override unsafe void ImportStorage () {
			const string __id = "importStorage.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("readFromStorage", "()V", "GetReadFromStorageHandler")]
		public override unsafe void ReadFromStorage () {
			const string __id = "readFromStorage.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("removeClientInfo", "(Ljava/lang/String;)V", "GetRemoveClientInfo_Ljava_lang_String_Handler")]
		public override unsafe void RemoveClientInfo (string softwareStatement) {
			const string __id = "removeClientInfo.(Ljava/lang/String;)V";
			IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_softwareStatement);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareStatement);
			}
		}

		[Register ("setClientInfo", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V", "GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler")]
		public override unsafe void SetClientInfo (string softwareStatement, global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication clientInfo) {
			const string __id = "setClientInfo.(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V";
			IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_softwareStatement);
				// A null clientInfo is sent as a zero handle, which Java sees as null; otherwise
				// its Java handle is passed.
				__args [1] = new JniArgumentValue (clientInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareStatement);
				// Keeps clientInfo alive until after the JNI call so its handle stays valid.
				global::System.GC.KeepAlive (clientInfo);
			}
		}

		[Register ("writeToStorage", "()V", "GetWriteToStorageHandler")]
		public override unsafe void WriteToStorage () {
			const string __id = "writeToStorage.()V";
				// Same no-argument path as ImportStorage, with a null argument pointer and nothing
				// marshalled.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
