/*
 * Exposes a Java importer to C#. The importer is built from a storage manager and a Requestor and
 * can be asked to import data from a java.io.File. The constructor creates the Java object with
 * both arguments, and PerformImport forwards to the Java performImport method. When Java calls
 * performImport on a managed subclass, n_PerformImport_Ljava_io_File_ wraps the file handle and
 * dispatches to the C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidStorageImporter']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/storage/android/AndroidStorageImporter", DoNotGenerateAcw=true)]
	public class AndroidStorageImporter : global::Java.Lang.Object {

		/// <summary>
		/// Describes the Java importer class by its JNI name. The constructor and performImport
		/// find their Java method IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/storage/android/AndroidStorageImporter", typeof (global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidStorageImporter));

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

		protected AndroidStorageImporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidStorageImporter']/constructor[@name='AndroidStorageImporter' and count(parameter)=2 and parameter[1][@type='com.adobe.nortezo.accessenabler.services.storage.StorageManager'] and parameter[2][@type='com.adobe.nortezo.accessenabler.models.Requestor']]"
		[Register (".ctor", "(Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;Lcom/adobe/nortezo/accessenabler/models/Requestor;)V", "")]
		public unsafe AndroidStorageImporter (global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManager storageManager, global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor requestor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java importer already exists and only its managed peer is
			// being set up, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// storageManager is typed as an interface, so it is cast to Java.Lang.Object to
				// reach its handle. An implementation that is not a Java.Lang.Object throws
				// InvalidCastException before any Java object is created.
				__args [0] = new JniArgumentValue ((storageManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storageManager).Handle);
				// A null requestor is passed to the Java constructor as a null reference.
				__args [1] = new JniArgumentValue ((requestor == null) ? IntPtr.Zero : requestor.Handle);
				// GetType() lets a managed subclass be built through its own Java class, so that
				// its PerformImport override is reachable from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;Lcom/adobe/nortezo/accessenabler/models/Requestor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;Lcom/adobe/nortezo/accessenabler/models/Requestor;)V", this, __args);
			} finally {
				// Both arguments are kept reachable until the Java constructor returns, so the
				// handles stored in __args stay valid.
				global::System.GC.KeepAlive (storageManager);
				global::System.GC.KeepAlive (requestor);
			}
		}

		/// <summary>
		/// Cached delegate for the performImport callback. It is null until the handler named in
		/// the Register attribute first runs.
		/// </summary>
		static Delegate cb_performImport_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetPerformImport_Ljava_io_File_Handler ()
		{
			if (cb_performImport_Ljava_io_File_ == null)
				cb_performImport_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformImport_Ljava_io_File_);
			return cb_performImport_Ljava_io_File_;
		}

		/// <summary>
		/// Entry point when Java calls performImport on a managed subclass. The file is wrapped
		/// without taking ownership, and a Java null arrives as a C# null.
		/// </summary>
		static void n_PerformImport_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_externalStorage)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidStorageImporter __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.Android.AndroidStorageImporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File externalStorage = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_externalStorage, JniHandleOwnership.DoNotTransfer);
			__this.PerformImport (externalStorage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.storage.android']/class[@name='AndroidStorageImporter']/method[@name='performImport' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("performImport", "(Ljava/io/File;)V", "GetPerformImport_Ljava_io_File_Handler")]
		public virtual unsafe void PerformImport (global::Java.IO.File externalStorage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null externalStorage is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((externalStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) externalStorage).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performImport.(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps externalStorage alive until Java has finished with its handle.
				global::System.GC.KeepAlive (externalStorage);
			}
		}

	}
}
