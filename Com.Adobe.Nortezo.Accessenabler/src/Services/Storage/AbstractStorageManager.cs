/*
 * Declares the managed side of an abstract Java class with six abstract methods: three work on a
 * PassApplication addressed by a string argument (get, set, remove), and three take no arguments
 * and return nothing. Each method carries, in its Register attribute, the Java name and JNI
 * signature it maps to. Every handle the type exposes (class_ref, ThresholdClass, JniPeerMembers)
 * comes from the single static _members, so they all refer to the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Storage {
	/// <summary>
	/// Managed peer of the abstract Java storage manager that AndroidStorageManager,
	/// AndroidGlobalStorageManager and AFTVStorageManager extend. AbstractStorageManagerInvoker
	/// wraps Java instances whose managed type is unknown.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/services/storage/AbstractStorageManager", DoNotGenerateAcw=true)]
	public abstract class AbstractStorageManager : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI class name to this managed type; the Java class is resolved through it the
		/// first time a handle is asked for.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/storage/AbstractStorageManager", typeof (AbstractStorageManager));

		/// <summary>
		/// The handle belongs to _members and is not a new reference, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Because the class is abstract, only a derived type can reach this constructor.
		/// </summary>
		protected AbstractStorageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The empty third argument of each Register attribute names no handler for calls from Java
		/// into managed code.
		/// </summary>
		[Register ("getClientInfo", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/PassApplication;", "")]
		public abstract global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication GetClientInfo (string p0);

		[Register ("importStorage", "()V", "")]
		public abstract void ImportStorage ();

		[Register ("readFromStorage", "()V", "")]
		public abstract void ReadFromStorage ();

		[Register ("removeClientInfo", "(Ljava/lang/String;)V", "")]
		public abstract void RemoveClientInfo (string p0);

		[Register ("setClientInfo", "(Ljava/lang/String;Lcom/adobe/nortezo/accessenabler/models/PassApplication;)V", "")]
		public abstract void SetClientInfo (string p0, global::Com.Adobe.Nortezo.Accessenabler.Models.PassApplication p1);

		[Register ("writeToStorage", "()V", "")]
		public abstract void WriteToStorage ();
	}
}
