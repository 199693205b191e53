/*
 * Binds a Java class that holds memory usage, screen orientation, two network strings and a
 * disk-availability long array, so that managed code can read and write it over JNI. Calls run
 * both ways. Managed property accessors and methods forward to the Java method named by its JNI
 * signature through the shared _members table. The static n_* callbacks go the other way: each
 * turns the Java `this` handle into its managed peer and calls the matching virtual member. Each
 * Get…Handler builds and caches the delegate that the Register attributes name. Strings and arrays
 * become new local references that are released once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests {
	/// <summary>
	/// <para>Object for storing different environment information: memory, network status, orientation, and disk info.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/EnvironmentInformation", DoNotGenerateAcw=true)]
	public class EnvironmentInformation : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for getMemoryUsage; it stays null until
		/// GetGetMemoryUsageHandler first runs.
		/// </summary>
		static Delegate cb_getMemoryUsage;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MemoryUsage names this method, so the runtime asks it for the
		/// delegate to bind to Java's getMemoryUsage. The delegate is built on the first request
		/// and reused after that.
		/// </summary>
		static Delegate GetGetMemoryUsageHandler ()
		{
			if (cb_getMemoryUsage == null)
				cb_getMemoryUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMemoryUsage);
			return cb_getMemoryUsage;
		}

		/// <summary>
		/// Java calls this path. DoNotTransfer is used because the JNI caller still owns
		/// native__this. The managed peer's virtual MemoryUsage is then read, so an override in a
		/// subclass supplies the value.
		/// </summary>
		static long n_GetMemoryUsage (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemoryUsage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMemoryUsage(J)V; it is filled on the first request.
		/// </summary>
		static Delegate cb_setMemoryUsage_J;
#pragma warning disable 0169
		static Delegate GetSetMemoryUsage_JHandler ()
		{
			if (cb_setMemoryUsage_J == null)
				cb_setMemoryUsage_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMemoryUsage_J);
			return cb_setMemoryUsage_J;
		}

		/// <summary>
		/// The long arrives as a plain value and needs no conversion. It is assigned through the
		/// virtual setter of the managed peer.
		/// </summary>
		static void n_SetMemoryUsage_J (IntPtr jnienv, IntPtr native__this, long memoryUsage)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MemoryUsage = memoryUsage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getNetworkStatus; it is filled by GetGetNetworkStatusHandler.
		/// </summary>
		static Delegate cb_getNetworkStatus;
#pragma warning disable 0169
		static Delegate GetGetNetworkStatusHandler ()
		{
			if (cb_getNetworkStatus == null)
				cb_getNetworkStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkStatus);
			return cb_getNetworkStatus;
		}

		/// <summary>
		/// The managed string is converted into a new Java string reference, which is handed back
		/// to the JNI caller as the return value.
		/// </summary>
		static IntPtr n_GetNetworkStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setNetworkStatus(String).
		/// </summary>
		static Delegate cb_setNetworkStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNetworkStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setNetworkStatus_Ljava_lang_String_ == null)
				cb_setNetworkStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNetworkStatus_Ljava_lang_String_);
			return cb_setNetworkStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read with DoNotTransfer so the caller's reference is not
		/// deleted. The managed copy is then stored through the virtual setter.
		/// </summary>
		static void n_SetNetworkStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkStatus)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string networkStatus = JNIEnv.GetString (native_networkStatus, JniHandleOwnership.DoNotTransfer);
			__this.NetworkStatus = networkStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getNetworkWanType.
		/// </summary>
		static Delegate cb_getNetworkWanType;
#pragma warning disable 0169
		static Delegate GetGetNetworkWanTypeHandler ()
		{
			if (cb_getNetworkWanType == null)
				cb_getNetworkWanType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkWanType);
			return cb_getNetworkWanType;
		}

		/// <summary>
		/// Works like n_GetNetworkStatus, but for the WAN type string.
		/// </summary>
		static IntPtr n_GetNetworkWanType (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkWanType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setNetworkWanType(String).
		/// </summary>
		static Delegate cb_setNetworkWanType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNetworkWanType_Ljava_lang_String_Handler ()
		{
			if (cb_setNetworkWanType_Ljava_lang_String_ == null)
				cb_setNetworkWanType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNetworkWanType_Ljava_lang_String_);
			return cb_setNetworkWanType_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the caller-owned Java string without taking ownership and assigns it to
		/// NetworkWanType.
		/// </summary>
		static void n_SetNetworkWanType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkWanType)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string networkWanType = JNIEnv.GetString (native_networkWanType, JniHandleOwnership.DoNotTransfer);
			__this.NetworkWanType = networkWanType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getOrientation()I.
		/// </summary>
		static Delegate cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Returns the peer's Orientation int unchanged.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setOrientation(I)V.
		/// </summary>
		static Delegate cb_setOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = orientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getDiskAvailable()[J.
		/// </summary>
		static Delegate cb_getDiskAvailable;
#pragma warning disable 0169
		static Delegate GetGetDiskAvailableHandler ()
		{
			if (cb_getDiskAvailable == null)
				cb_getDiskAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiskAvailable);
			return cb_getDiskAvailable;
		}

		/// <summary>
		/// The managed long[] from GetDiskAvailable is turned into a new Java long array reference,
		/// which is returned to Java.
		/// </summary>
		static IntPtr n_GetDiskAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDiskAvailable ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setDiskAvailable([J)V.
		/// </summary>
		static Delegate cb_setDiskAvailable_arrayJ;
#pragma warning disable 0169
		static Delegate GetSetDiskAvailable_arrayJHandler ()
		{
			if (cb_setDiskAvailable_arrayJ == null)
				cb_setDiskAvailable_arrayJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDiskAvailable_arrayJ);
			return cb_setDiskAvailable_arrayJ;
		}

		/// <summary>
		/// The Java array is converted to a managed long[] and passed to the virtual
		/// SetDiskAvailable.
		/// </summary>
		static void n_SetDiskAvailable_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_diskAvailable)
		{
			global::AlroNo.Android.Harvests.EnvironmentInformation __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long[] diskAvailable = (long[]) JNIEnv.GetArray (native_diskAvailable, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.SetDiskAvailable (diskAvailable);
			// The managed elements are written back into the Java array, so any element changes
			// made by a managed override reach the Java caller. This step is skipped when the
			// array is null.
			if (diskAvailable != null)
				JNIEnv.CopyArray (diskAvailable, native_diskAvailable);
		}
#pragma warning restore 0169

		/// <summary>
		/// One member table per Java class, keyed by the JNI class name. Every instance call and
		/// constructor in this class resolves its method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/EnvironmentInformation", typeof (EnvironmentInformation));

		/// <summary>
		/// Handle of the Java class that _members has resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class handle and managed
		/// type, both taken from _members, to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without creating a new Java object. The
		/// transfer argument tells whether this wrapper takes over that reference.
		/// </summary>
		protected EnvironmentInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EnvironmentInformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is built as the managed half of an instance
			// Java has already made. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets its own Java type. SetHandle
			// takes over the new local reference, and it must run before FinishCreateInstance,
			// which receives `this`.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(JILjava/lang/String;Ljava/lang/String;[J)V", "")]
		public unsafe EnvironmentInformation (long memoryUsage, int orientation, string networkStatus, string networkWanType, long[] diskAvailable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The two strings and the array are converted before the try block. The finally block
			// releases these local references even if construction throws.
			IntPtr native_networkStatus = JNIEnv.NewString (networkStatus);
			IntPtr native_networkWanType = JNIEnv.NewString (networkWanType);
			IntPtr native_diskAvailable = JNIEnv.NewArray (diskAvailable);
			try {
				// Slot order must match the signature (J I String String [J): memoryUsage,
				// orientation, networkStatus, networkWanType, diskAvailable.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (memoryUsage);
				__args [1] = new JniArgumentValue (orientation);
				__args [2] = new JniArgumentValue (native_networkStatus);
				__args [3] = new JniArgumentValue (native_networkWanType);
				__args [4] = new JniArgumentValue (native_diskAvailable);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(JILjava/lang/String;Ljava/lang/String;[J)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JILjava/lang/String;Ljava/lang/String;[J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_networkStatus);
				JNIEnv.DeleteLocalRef (native_networkWanType);
				// Copies the Java array back into the caller's array so that element changes made
				// by the Java constructor show up, then deletes the reference. Both steps are
				// skipped when diskAvailable is null.
				if (diskAvailable != null) {
					JNIEnv.CopyArray (native_diskAvailable, diskAvailable);
					JNIEnv.DeleteLocalRef (native_diskAvailable);
				}
			}
		}

		/// <summary>
		/// Reads through getMemoryUsage()J and writes through setMemoryUsage(J)V. No local
		/// reference is created because the value is primitive.
		/// </summary>
		public virtual unsafe long MemoryUsage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='getMemoryUsage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMemoryUsage", "()J", "GetGetMemoryUsageHandler")]
			get {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getMemoryUsage.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='setMemoryUsage' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setMemoryUsage", "(J)V", "GetSetMemoryUsage_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMemoryUsage.(J)V", this, __args);
			}
		}

		public virtual unsafe string NetworkStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='getNetworkStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNetworkStatus", "()Ljava/lang/String;", "GetGetNetworkStatusHandler")]
			get {
				// TransferLocalRef lets GetString take ownership of the returned string reference
				// and release it after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='setNetworkStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setNetworkStatus", "(Ljava/lang/String;)V", "GetSetNetworkStatus_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string for the call and deletes it in the finally block, so no
				// local reference is left behind if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkStatus.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Works like NetworkStatus, but maps to getNetworkWanType and setNetworkWanType.
		/// </summary>
		public virtual unsafe string NetworkWanType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='getNetworkWanType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNetworkWanType", "()Ljava/lang/String;", "GetGetNetworkWanTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkWanType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='setNetworkWanType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setNetworkWanType", "(Ljava/lang/String;)V", "GetSetNetworkWanType_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkWanType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe int Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='getOrientation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getOrientation.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrientation.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='getDiskAvailable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDiskAvailable", "()[J", "GetGetDiskAvailableHandler")]
		public virtual unsafe long[] GetDiskAvailable ()
		{
			// Converts the returned Java long[] into a managed long[]. TransferLocalRef hands the
			// returned reference to GetArray to release.
			return (long[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDiskAvailable.()[J", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='EnvironmentInformation']/method[@name='setDiskAvailable' and count(parameter)=1 and parameter[1][@type='long[]']]"
		[global::Android.Runtime.Register ("setDiskAvailable", "([J)V", "GetSetDiskAvailable_arrayJHandler")]
		public virtual unsafe void SetDiskAvailable (long[] diskAvailable)
		{
			// The caller's array is turned into a Java array for the call. Afterwards, any element
			// changes Java made are copied back into diskAvailable, and the reference is deleted.
			// Neither step runs for a null array.
			IntPtr native_diskAvailable = JNIEnv.NewArray (diskAvailable);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_diskAvailable);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDiskAvailable.([J)V", this, __args);
			} finally {
				if (diskAvailable != null) {
					JNIEnv.CopyArray (native_diskAvailable, diskAvailable);
					JNIEnv.DeleteLocalRef (native_diskAvailable);
				}
			}
		}

	}
}
