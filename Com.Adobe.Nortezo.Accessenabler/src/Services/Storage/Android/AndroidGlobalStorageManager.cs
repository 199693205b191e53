/*
 * Exposes a Java storage manager class to C#, so managed code can read, store and remove
 * PassApplication entries by a string key and can trigger reading, writing and importing of the
 * stored data. Each public method packs its arguments into JNI values and calls the Java method of
 * the same name through the shared _members table. Calls in the other direction arrive at the
 * static n_ callbacks when Java invokes one of these methods on a managed subclass that overrides
 * it. Those callbacks wrap the raw handles and dispatch to the virtual C# method. The
 * Get...Handler methods build the callback delegates on first use and cache them in static fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android
{
	[global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/storage/android/AndroidGlobalStorageManager", DoNotGenerateAcw=true)]
	public class AndroidGlobalStorageManager : global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.AbstractStorageManager {
		/// <summary>
		/// Cached delegate for the getClientInfo callback. It stays null until
		/// GetGetClientInfo_Ljava_lang_String_Handler first runs, and is then reused for every
		/// later registration.
		/// </summary>
		static Delegate cb_getClientInfo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name, through the third argument of the Register attribute on
		/// GetClientInfo, when the runtime registers a managed override with Java. Nothing calls it
		/// directly, which is why the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetGetClientInfo_Ljava_lang_String_Handler ()
		{
			// The null check means the JNI wrapper is built once. If two threads race here, each
			// may build one, and the later assignment replaces the earlier.
			if (cb_getClientInfo_Ljava_lang_String_ == null)
				cb_getClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetClientInfo_Ljava_lang_String_);
			return cb_getClientInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getClientInfo on an object whose managed type overrides
		/// GetClientInfo. DoNotTransfer leaves the incoming references owned by the JNI call frame,
		/// so this method deletes none of them.
		/// </summary>
		static IntPtr n_GetClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareStatement)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null string arrives as a zero handle and reaches GetClientInfo as a C# null
			// key.
			string softwareStatement = JNIEnv.GetString (native_softwareStatement, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result, so the managed
			// wrapper keeps its own reference. When GetClientInfo returns null, Java receives a
			// zero handle, which it reads as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetClientInfo (softwareStatement));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for importStorage. The method takes no arguments, so the delegate type
		/// is an Action over just the JNI environment and the Java this pointer.
		/// </summary>
		static Delegate cb_importStorage;
#pragma warning disable 0169
		static Delegate GetImportStorageHandler ()
		{
			if (cb_importStorage == null)
				cb_importStorage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ImportStorage);
			return cb_importStorage;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this pointer and forwards the call. There is no
		/// argument to convert and no result to return.
		/// </summary>
		static void n_ImportStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImportStorage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the readFromStorage callback. It is filled in on first use, the same
		/// way as the getClientInfo one.
		/// </summary>
		static Delegate cb_readFromStorage;
#pragma warning disable 0169
		static Delegate GetReadFromStorageHandler ()
		{
			if (cb_readFromStorage == null)
				cb_readFromStorage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadFromStorage);
			return cb_readFromStorage;
		}

		/// <summary>
		/// Forwards a Java call of readFromStorage to the managed ReadFromStorage override.
		/// </summary>
		static void n_ReadFromStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromStorage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeClientInfo, whose Java signature takes one String and returns
		/// void.
		/// </summary>
		static Delegate cb_removeClientInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveClientInfo_Ljava_lang_String_Handler ()
		{
			if (cb_removeClientInfo_Ljava_lang_String_ == null)
				cb_removeClientInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveClientInfo_Ljava_lang_String_);
			return cb_removeClientInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// The key is converted with DoNotTransfer, so the Java string reference remains owned by
		/// the caller's frame.
		/// </summary>
		static void n_RemoveClientInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareStatement)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string softwareStatement = JNIEnv.GetString (native_softwareStatement, JniHandleOwnership.DoNotTransfer);
			__this.RemoveClientInfo (softwareStatement);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setClientInfo. Its four IntPtr parameters are the environment, the
		/// Java this pointer, the key and the PassApplication.
		/// </summary>
		static Delegate cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
#pragma warning disable 0169
		static Delegate GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler ()
		{
			if (cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ == null)
				cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_);
			return cb_setClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_;
		}

		/// <summary>
		/// Both the key and the PassApplication are wrapped without taking ownership. A Java null
		/// for either one reaches SetClientInfo as a C# null.
		/// </summary>
		static void n_SetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareStatement, IntPtr native_clientInfo)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string softwareStatement = JNIEnv.GetString (native_softwareStatement, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication clientInfo = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (native_clientInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetClientInfo (softwareStatement, clientInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the writeToStorage callback, which is built lazily like the others.
		/// </summary>
		static Delegate cb_writeToStorage;
#pragma warning disable 0169
		static Delegate GetWriteToStorageHandler ()
		{
			if (cb_writeToStorage == null)
				cb_writeToStorage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WriteToStorage);
			return cb_writeToStorage;
		}

		/// <summary>
		/// Forwards a Java call of writeToStorage to the managed WriteToStorage override.
		/// </summary>
		static void n_WriteToStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteToStorage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Describes the bound Java class by its JNI name. Every constructor and method call below
		/// finds its Java method ID through this table, keyed by method name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/storage/android/AndroidGlobalStorageManager", typeof (global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidGlobalStorageManager));

		/// <summary>
		/// Declared with new to hide the base class's class_ref, so code in this class gets the
		/// Java class of this binding rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// the new wrapper takes over the passed reference.
		/// </summary>
		protected AndroidGlobalStorageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/constructor[@name='AndroidGlobalStorageManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AndroidGlobalStorageManager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and its managed peer is being
			// activated. A second Java instance must not be created in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass be created through its own Java class
				// instead of this one, so that Java-side calls reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef makes the wrapper take over the new local reference.
				// FinishCreateInstance then completes construction with the same argument, after
				// the handle has been bound.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has returned, so its handle
				// stored in __args is still valid for the whole call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/method[@name='getClientInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getClientInfo", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;", "GetGetClientInfo_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication GetClientInfo (string softwareStatement)
		{
			// NewString creates a local reference, or a zero handle for a null key. The finally
			// block deletes it whether the Java call returns or throws.
			IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_softwareStatement);
				// The id string pairs the Java method name with its JNI signature. It is also the
				// lookup key for the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClientInfo.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;", this, __args);
				// The wrapper takes ownership of the returned local reference, and a Java null
				// comes back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_softwareStatement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/method[@name='importStorage' and count(parameter)=0]"
		[Register ("importStorage", "()V", "GetImportStorageHandler")]
		public override unsafe void ImportStorage ()
		{
			// Name plus JNI signature of the Java method, used as the lookup key in _members.
			const string __id = "importStorage.()V";
			try {
				// Null is passed for the argument pointer because the signature ()V has no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/method[@name='readFromStorage' and count(parameter)=0]"
		[Register ("readFromStorage", "()V", "GetReadFromStorageHandler")]
		public override unsafe void ReadFromStorage ()
		{
			// Key for the Java readFromStorage method, which takes no arguments and returns void.
			const string __id = "readFromStorage.()V";
			try {
				// Calls readFromStorage on the Java object behind this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/method[@name='removeClientInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeClientInfo", "(Ljava/lang/String;)V", "GetRemoveClientInfo_Ljava_lang_String_Handler")]
		public override unsafe void RemoveClientInfo (string softwareStatement)
		{
			// A local string reference is created for the key and freed in the finally block
			// below.
			IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_softwareStatement);
				// Has no return value to convert. Whatever removeClientInfo does to the stored
				// entries happens entirely on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeClientInfo.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_softwareStatement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/method[@name='setClientInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.adobe.nortezo.accessenabler.models.PassApplication']]"
		[Register ("setClientInfo", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V", "GetSetClientInfo_Ljava_lang_String_Lcom_adobe_nortezo_accessenabler_models_PassApplication_Handler")]
		public override unsafe void SetClientInfo (string softwareStatement, global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication clientInfo)
		{
			// Only the key needs a new local reference. The PassApplication already owns a handle,
			// which is passed as it is.
			IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_softwareStatement);
				// A null clientInfo is sent to Java as a null reference.
				__args [1] = new JniArgumentValue ((clientInfo == null) ? IntPtr.Zero : clientInfo.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setClientInfo.(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_softwareStatement);
				// Keeps clientInfo alive until Java has finished using the handle that was copied
				// into __args.
				global::System.GC.KeepAlive (clientInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidGlobalStorageManager']/method[@name='writeToStorage' and count(parameter)=0]"
		[Register ("writeToStorage", "()V", "GetWriteToStorageHandler")]
		public override unsafe void WriteToStorage ()
		{
			// Key for the Java writeToStorage method, which takes no arguments and returns void.
			const string __id = "writeToStorage.()V";
			try {
				// Calls writeToStorage on the Java object behind this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
