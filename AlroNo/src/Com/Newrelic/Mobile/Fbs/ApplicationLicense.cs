/*
 * Exposes a Java FlatBuffers table to managed code, forwarding each method through JNI to a Java
 * class. The table holds a license key string and two long identifiers. Static methods take a
 * builder and write a new table into it, while instance methods read or change fields of a table
 * already bound to a buffer, such as one returned by GetRootAsApplicationLicense. Every call finds
 * its Java method through the one shared _members cache, using a key built from the Java name and
 * the JNI signature. Object results arrive as local references, and ownership passes to the
 * wrapper or string that is returned.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Mobile.Fbs {
	/// <summary>
	/// Managed peer for a FlatBuffers table in a byte buffer. Each method forwards through JNI to
	/// the registered Java member whose name and signature are given in its Register attribute, so
	/// renaming a member here does not rename the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/ApplicationLicense", DoNotGenerateAcw=true)]
	public sealed class ApplicationLicense : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		/// <summary>
		/// One shared member cache for the type. Every method id below is resolved against this
		/// Java class, so the string here must match the Register attribute above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/ApplicationLicense", typeof (ApplicationLicense));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member cache. Reading it creates
		/// no new reference, so a caller must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's cache, so calls made through base members resolve
		/// against this Java class rather than the base table's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object machinery which Java class and
		/// managed type mark this binding. Both come from _members, so they cannot disagree with
		/// the Register attribute.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value decides whether
		/// this wrapper takes over the incoming reference.
		/// </summary>
		internal ApplicationLicense (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature ()V means no arguments and a void result. The same string finds the
		/// Java constructor in both the start and finish steps below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ApplicationLicense () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived managed type may already have been bound to a Java object during base
			// construction; creating a second Java instance would replace that handle.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this. Because the class is sealed,
			// that type is always ApplicationLicense.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The new reference is local; transferring it lets the runtime replace it with a
			// global reference and release the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that SetHandle has already attached to this
			// wrapper, so this step has to come after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("accountId", "()J", "")]
		public unsafe long AccountId ()
		{
			// Each id is the Java name, a dot, then the JNI signature. In ()J, the J marks a
			// 64-bit long result, which maps to the C# long returned.
			const string __id = "accountId.()J";
			// Dispatches virtually on the Java object behind this, so the wrapper must hold a live
			// handle when the call is made.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ApplicationLicense;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.ApplicationLicense __assign (int _i, Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ApplicationLicense;";
			// stackalloc keeps the two-slot argument array on the stack, so it is valid only while
			// this call runs.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (_i);
			// A null buffer is passed as a null Java reference; no check is done on the managed
			// side.
			__args [1] = new Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is a local reference owned by this call, so ownership is transferred to
			// the wrapper that GetObject returns.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.ApplicationLicense> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, Java.Nio.ByteBuffer? _bb)
		{
			// Takes the same arguments as __assign but has a void result, so nothing comes back
			// and no reference needs releasing.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (_i);
			__args [1] = new Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		[Register ("__lookup_by_key", "(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ApplicationLicense;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.ApplicationLicense __lookup_by_key (int vectorLocation, string key, Java.Nio.ByteBuffer? bb)
		{
			// Static, so the call goes through StaticMethods and no instance handle is involved.
			// The three slots follow the signature's order: int, String, ByteBuffer.
			const string __id = "__lookup_by_key.(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ApplicationLicense;";
			// The managed key is copied into a new Java string. The finally block deletes that
			// local reference even if the call throws, because repeated lookups would otherwise
			// fill the local reference table.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (vectorLocation);
				__args [1] = new Java.Interop.JniArgumentValue (native_key);
				__args [2] = new Java.Interop.JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// If the Java side returns a null reference, GetObject yields null. The ! operator
				// only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.ApplicationLicense> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		[Register ("addAccountId", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddAccountId (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long accountId)
		{
			// The add methods each write one field into the builder. By FlatBuffers convention,
			// they are called between StartApplicationLicense and EndApplicationLicense on the
			// same builder.
			const string __id = "addAccountId.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			// A null builder is not rejected here; it is passed to Java as IntPtr.Zero.
			__args [0] = new Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (accountId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("addClusterAgentId", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddClusterAgentId (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long clusterAgentId)
		{
			const string __id = "addClusterAgentId.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (clusterAgentId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("addLicenseKey", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddLicenseKey (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int licenseKeyOffset)
		{
			// Takes an int offset, not a string. FlatBuffers tables refer to strings by offset, so
			// the key must first be written into the same builder and its returned offset passed
			// here.
			const string __id = "addLicenseKey.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (licenseKeyOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("clusterAgentId", "()J", "")]
		public unsafe long ClusterAgentId ()
		{
			const string __id = "clusterAgentId.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		[Register ("createApplicationLicense", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IJJ)I", "")]
		public static unsafe int CreateApplicationLicense (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int licenseKeyOffset, long accountId, long clusterAgentId)
		{
			// A single call in place of the start, add and end sequence. The arguments follow IJJ:
			// licenseKeyOffset as the int, then accountId and clusterAgentId as the two longs.
			const string __id = "createApplicationLicense.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IJJ)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			__args [0] = new Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (licenseKeyOffset);
			__args [2] = new Java.Interop.JniArgumentValue (accountId);
			__args [3] = new Java.Interop.JniArgumentValue (clusterAgentId);
			// The int returned is the new table's offset within the builder. It is the value to
			// pass when finishing the builder or when storing the table in a parent table.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		[Register ("endApplicationLicense", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndApplicationLicense (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartApplicationLicense on this builder and returns its
			// offset, as CreateApplicationLicense does.
			const string __id = "endApplicationLicense.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		[Register ("getRootAsApplicationLicense", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ApplicationLicense;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.ApplicationLicense GetRootAsApplicationLicense (Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of a finished buffer. In the FlatBuffers Java API, the root
			// offset is read at the buffer's current position, so the position must point at the
			// start of the data.
			const string __id = "getRootAsApplicationLicense.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ApplicationLicense;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.ApplicationLicense> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("getRootAsApplicationLicense", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/ApplicationLicense;)Lcom/newrelic/mobile/fbs/ApplicationLicense;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.ApplicationLicense GetRootAsApplicationLicense (Java.Nio.ByteBuffer? _bb, global::Com.Newrelic.Mobile.Fbs.ApplicationLicense? obj)
		{
			// The second argument passes an existing wrapper's handle, with null becoming a null
			// reference. The result is mapped back from the Java return value and may be the same
			// managed object.
			const string __id = "getRootAsApplicationLicense.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/ApplicationLicense;)Lcom/newrelic/mobile/fbs/ApplicationLicense;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.ApplicationLicense> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("licenseKey", "()Ljava/lang/String;", "")]
		public unsafe string? LicenseKey ()
		{
			// Uses the ()Ljava/lang/String; signature, so the Java result is a string reference
			// rather than a table.
			const string __id = "licenseKey.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed one and releases the local
			// reference. A null Java reference gives a null managed string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("licenseKeyAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe Java.Nio.ByteBuffer? LicenseKeyAsByteBuffer ()
		{
			// Returns the key's bytes as a Java buffer instead of copying them into a managed
			// string. Unlike the table-returning methods, this result is declared nullable.
			const string __id = "licenseKeyAsByteBuffer.()Ljava/nio/ByteBuffer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("mutateAccountId", "(J)Z", "")]
		public unsafe bool MutateAccountId (long accountId)
		{
			// In the FlatBuffers API, a mutate call writes in place only when the field is present
			// in the buffer. The Z result reports whether the write happened.
			const string __id = "mutateAccountId.(J)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (accountId);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[Register ("mutateClusterAgentId", "(J)Z", "")]
		public unsafe bool MutateClusterAgentId (long clusterAgentId)
		{
			// Follows the same rule as MutateAccountId. A false result means the stored value was
			// not changed.
			const string __id = "mutateClusterAgentId.(J)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (clusterAgentId);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[Register ("startApplicationLicense", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartApplicationLicense (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Must be called before any Add method on the builder. The table must be closed with
			// EndApplicationLicense before another table is started on that builder.
			const string __id = "startApplicationLicense.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
