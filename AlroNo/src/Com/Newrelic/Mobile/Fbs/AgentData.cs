/*
 * Lets managed code use a Java FlatBuffers table through JNI, for both writing and reading it.
 * Writing uses static builder calls that put a seven-field agent-data table into a
 * FlatBufferBuilder. Reading uses instance accessors that pull those fields back out of a
 * ByteBuffer. Each member packs its arguments into a stack-allocated JniArgumentValue array, with
 * managed nulls sent as IntPtr.Zero, and calls the Java method named by a name-plus-JNI-signature
 * string through the shared _members cache. Object results come back as JNI local references that
 * GetObject wraps and takes over. To write, build children and vectors first, then call
 * StartAgentData, the Add calls and EndAgentData, or CreateAgentData alone; to read, start from
 * GetRootAsAgentData.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs {
	/// <summary>
	/// Binds this managed class to the Java class at the given JNI path. DoNotGenerateAcw=true
	/// skips generating a Java callable wrapper, so the Java class itself must already exist in the
	/// app. Because the class is sealed, managed code cannot subclass it. So every call here
	/// reaches the Java implementation directly rather than a managed override.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/AgentData", DoNotGenerateAcw=true)]
	public sealed class AgentData : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Hides the class_ref inherited from Table, so code in this type gets the JNI class handle
		/// for the agent-data class rather than for the base table class. The handle comes from
		/// _members, which resolves the Java class on first use and then reuses it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member cache matters: base-class helpers then look up methods
		/// and fields on the agent-data Java class. Without it they would use the base table's
		/// cache, where the agent-data methods are not registered.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that the binding machinery compares against when it decides how
		/// to dispatch calls for this peer; it is the same handle that class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by reporting AgentData as the managed type that matches that
		/// Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used when an existing Java object has to be wrapped, for example
		/// by the GetObject calls below. transfer says whether this peer takes over the passed
		/// reference or only borrows it.
		/// </summary>
		internal AgentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared JNI lookup cache for this class, built from the Java class path and the managed
		/// type. Every member of this type resolves its Java method through it, keyed by each
		/// method's __id string. It is static readonly, so it is set at type initialisation, before
		/// any property or method can read it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/newrelic/mobile/fbs/AgentData", typeof (AgentData));

		/// <summary>
		/// Creates a new Java instance through the no-argument Java constructor, registered with
		/// the JNI signature "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AgentData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have attached a Java handle, as happens when the Java side
			// created the object and this peer is being activated for it. In that case allocating
			// a second Java object would orphan one, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Constructing takes three steps in this order. StartCreateInstance allocates the Java
			// object and returns a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle with TransferLocalRef makes this peer hold its own reference and drops the
			// local one. The handle has to be set before the next step, so that the Java
			// constructor runs against an object that is already tied to this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java "()V" constructor on the object allocated above,
			// completing its creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Points this wrapper at the table starting at absolute offset _i inside _bb and returns
		/// the wrapper itself, so a call can be chained into a field read. For example,
		/// __assign(128, bb) makes the next accessor call read the table at byte 128 of bb.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentData;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.AgentData __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The name plus JNI signature both identifies the Java method and serves as the cache
			// key in _members. The signature must match the Java method exactly, or the lookup
			// fails when the method is first called.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentData;";

			// Arguments live in a stack-allocated array that disappears when the method returns.
			// Nothing has to be freed, and the array is not kept after the call.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			// A null buffer is passed to Java as a null reference (IntPtr.Zero) instead of
			// throwing on the managed side; any failure then comes from the Java method.
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// The Abstract form always makes a virtual Java call on this object's Java class. No
			// managed override is consulted, which fits a sealed class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result arrives as a JNI local reference. TransferLocalRef hands it to GetObject,
			// which wraps it and releases the local reference, so the caller has nothing to free.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same repositioning as __assign, setting the table offset to _i within _bb, but it
		/// returns nothing. The accessors read from that position once it is set.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Stores an already finished ApplicationInfo offset in the agent-data table under
		/// construction. It must be called after StartAgentData and before EndAgentData, and the
		/// child table must be completed before StartAgentData, since a FlatBufferBuilder cannot
		/// build two objects at once.
		/// </summary>
		[global::Android.Runtime.Register ("addApplicationInfo", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddApplicationInfo (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int applicationInfoOffset)
		{
			const string __id = "addApplicationInfo.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (applicationInfoOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Stores the offset of a finished bool-attribute vector, obtained from
		/// CreateBoolAttributesVector or from StartBoolAttributesVector plus the builder's
		/// end-vector call. It belongs between StartAgentData and EndAgentData.
		/// </summary>
		[global::Android.Runtime.Register ("addBoolAttributes", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoolAttributes (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int boolAttributesOffset)
		{
			const string __id = "addBoolAttributes.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (boolAttributesOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Stores the offset of a finished double-attribute vector; the same ordering rules as
		/// AddBoolAttributes apply.
		/// </summary>
		[global::Android.Runtime.Register ("addDoubleAttributes", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddDoubleAttributes (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int doubleAttributesOffset)
		{
			const string __id = "addDoubleAttributes.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (doubleAttributesOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Stores the offset of a finished handled-exception vector, built from HandledException
		/// table offsets; it also belongs between StartAgentData and EndAgentData.
		/// </summary>
		[global::Android.Runtime.Register ("addHandledExceptions", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddHandledExceptions (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int handledExceptionsOffset)
		{
			const string __id = "addHandledExceptions.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (handledExceptionsOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Stores the offset of a finished long-attribute vector under the same start/end ordering
		/// as the other Add calls.
		/// </summary>
		[global::Android.Runtime.Register ("addLongAttributes", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddLongAttributes (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int longAttributesOffset)
		{
			const string __id = "addLongAttributes.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (longAttributesOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Stores the offset of a finished RequestInformation table. The nested table must be built
		/// before StartAgentData opens this one.
		/// </summary>
		[global::Android.Runtime.Register ("addRequestInfo", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddRequestInfo (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int requestInfoOffset)
		{
			const string __id = "addRequestInfo.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (requestInfoOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Stores the offset of a finished string-attribute vector under the same start/end
		/// ordering as the other Add calls.
		/// </summary>
		[global::Android.Runtime.Register ("addStringAttributes", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddStringAttributes (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int stringAttributesOffset)
		{
			const string __id = "addStringAttributes.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (stringAttributesOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Reads the nested ApplicationInfo table through a fresh Java wrapper. When the field is
		/// absent the Java side returns a null reference, which GetObject turns into a managed
		/// null, so callers should check the result.
		/// </summary>
		[global::Android.Runtime.Register ("applicationInfo", "()Lcom/newrelic/mobile/fbs/ApplicationInfo;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.ApplicationInfo ApplicationInfo ()
		{
			const string __id = "applicationInfo.()Lcom/newrelic/mobile/fbs/ApplicationInfo;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.ApplicationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Variant that reuses obj, re-pointing it at the nested table instead of allocating, which
		/// saves garbage when many records are read in a loop. The returned reference is the one to
		/// use.
		/// </summary>
		[global::Android.Runtime.Register ("applicationInfo", "(Lcom/newrelic/mobile/fbs/ApplicationInfo;)Lcom/newrelic/mobile/fbs/ApplicationInfo;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.ApplicationInfo ApplicationInfo (global::Com.Newrelic.Mobile.Fbs.ApplicationInfo obj)
		{
			const string __id = "applicationInfo.(Lcom/newrelic/mobile/fbs/ApplicationInfo;)Lcom/newrelic/mobile/fbs/ApplicationInfo;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.ApplicationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reads element j of the bool-attribute vector into obj, reusing it. j should lie in 0 to
		/// BoolAttributesLength() - 1; for example a length of 3 allows 0, 1 and 2.
		/// </summary>
		[global::Android.Runtime.Register ("boolAttributes", "(Lcom/newrelic/mobile/fbs/BoolSessionAttribute;I)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute BoolAttributes (global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute obj, int j)
		{
			const string __id = "boolAttributes.(Lcom/newrelic/mobile/fbs/BoolSessionAttribute;I)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same element read as the two-argument overload, but with a new wrapper for each call.
		/// </summary>
		[global::Android.Runtime.Register ("boolAttributes", "(I)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute BoolAttributes (int j)
		{
			const string __id = "boolAttributes.(I)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks up a bool attribute by its key string instead of by index and returns null when
		/// nothing matches. Under the FlatBuffers key convention the vector has to have been
		/// written sorted by key for the lookup to find entries.
		/// </summary>
		[global::Android.Runtime.Register ("boolAttributesByKey", "(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute BoolAttributesByKey (string key)
		{
			const string __id = "boolAttributesByKey.(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";

			// The managed key is copied into a new Java string, which only exists as a JNI local
			// reference for the length of this call.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally frees it whether the call returns or
				// throws. Leaving it would fill the thread's limited local-reference table when
				// lookups run in a loop.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Returns the element count of the bool-attribute vector; an absent vector reads as 0.
		/// Java returns a plain int, so there is no reference to wrap or release.
		/// </summary>
		[global::Android.Runtime.Register ("boolAttributesLength", "()I", "")]
		public unsafe int BoolAttributesLength ()
		{
			const string __id = "boolAttributesLength.()I";

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Builds a whole agent-data table in one call from seven offsets created earlier and
		/// returns the new table's offset. Under FlatBuffers' default-skipping, a 0 offset leaves
		/// that field out. For example, passing 0 as requestInfoOffset makes RequestInfo() return
		/// null when the table is read back.
		/// </summary>
		[global::Android.Runtime.Register ("createAgentData", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IIIIIII)I", "")]
		public static unsafe int CreateAgentData (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int stringAttributesOffset, int longAttributesOffset, int doubleAttributesOffset, int boolAttributesOffset, int handledExceptionsOffset, int applicationInfoOffset, int requestInfoOffset)
		{
			const string __id = "createAgentData.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IIIIIII)I";

			// Eight slots: the builder, then the seven offsets in the same order as the parameters
			// and the JNI signature (seven I's). Reordering them would silently store offsets
			// under the wrong fields.
			var __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (stringAttributesOffset);
			__args [2] = new JniArgumentValue (longAttributesOffset);
			__args [3] = new JniArgumentValue (doubleAttributesOffset);
			__args [4] = new JniArgumentValue (boolAttributesOffset);
			__args [5] = new JniArgumentValue (handledExceptionsOffset);
			__args [6] = new JniArgumentValue (applicationInfoOffset);
			__args [7] = new JniArgumentValue (requestInfoOffset);
			// The returned int is an offset inside the builder's buffer, not a pointer or index.
			// Pass it to the builder's finish step or to a parent table.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Writes a complete bool-attribute vector from data, an array of offsets of finished child
		/// tables, and returns the vector's offset for AddBoolAttributes or CreateAgentData. For
		/// example, data = {40, 72, 96} yields a three-element vector whose index 0 refers to the
		/// table at offset 40.
		/// </summary>
		[global::Android.Runtime.Register ("createBoolAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateBoolAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createBoolAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies the managed int array into a new Java int[] held as a local reference,
			// because JNI cannot pass a managed array directly.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Only when data is non-null does the Java array's contents get copied back into
				// data and the local reference get released; the copy-back keeps the managed array
				// matching whatever the Java side left in it.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Builds the double-attribute vector from child table offsets, marshalling the array as in
		/// CreateBoolAttributesVector.
		/// </summary>
		[global::Android.Runtime.Register ("createDoubleAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateDoubleAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createDoubleAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back and release are tied to a non-null data, as in the other vector
				// helpers.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Builds the handled-exception vector from HandledException table offsets and returns the
		/// offset for AddHandledExceptions.
		/// </summary>
		[global::Android.Runtime.Register ("createHandledExceptionsVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateHandledExceptionsVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createHandledExceptionsVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Builds the long-attribute vector from child table offsets and returns its offset.
		/// </summary>
		[global::Android.Runtime.Register ("createLongAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateLongAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createLongAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Builds the string-attribute vector from child table offsets and returns its offset for
		/// AddStringAttributes.
		/// </summary>
		[global::Android.Runtime.Register ("createStringAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateStringAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createStringAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Reads element j of the double-attribute vector into obj, reusing it; j ranges over 0 to
		/// DoubleAttributesLength() - 1.
		/// </summary>
		[global::Android.Runtime.Register ("doubleAttributes", "(Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;I)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute DoubleAttributes (global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute obj, int j)
		{
			const string __id = "doubleAttributes.(Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;I)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same element read as the two-argument overload, but with a new wrapper for each call.
		/// </summary>
		[global::Android.Runtime.Register ("doubleAttributes", "(I)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute DoubleAttributes (int j)
		{
			const string __id = "doubleAttributes.(I)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Key-based lookup over the double-attribute vector, with a null result when no entry
		/// matches; the key string is marshalled and released as in BoolAttributesByKey.
		/// </summary>
		[global::Android.Runtime.Register ("doubleAttributesByKey", "(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute DoubleAttributesByKey (string key)
		{
			const string __id = "doubleAttributesByKey.(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";

			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Element count of the double-attribute vector, used to bound the index passed to
		/// DoubleAttributes.
		/// </summary>
		[global::Android.Runtime.Register ("doubleAttributesLength", "()I", "")]
		public unsafe int DoubleAttributesLength ()
		{
			const string __id = "doubleAttributesLength.()I";

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Closes the table opened by StartAgentData and returns its offset. Calling it without a
		/// matching StartAgentData breaks the builder's nesting rule.
		/// </summary>
		[global::Android.Runtime.Register ("endAgentData", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndAgentData (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endAgentData.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Entry point for reading: takes the root table offset stored at the buffer's current
		/// position and returns a new wrapper over that table. The buffer must hold a finished
		/// FlatBuffer whose root is an agent-data table.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsAgentData", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentData;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.AgentData GetRootAsAgentData (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "getRootAsAgentData.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentData;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same root read, but re-points obj instead of allocating, so one wrapper can be reused
		/// across many buffers.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsAgentData", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/AgentData;)Lcom/newrelic/mobile/fbs/AgentData;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.AgentData GetRootAsAgentData (global::Java.Nio.ByteBuffer _bb, global::Com.Newrelic.Mobile.Fbs.AgentData obj)
		{
			const string __id = "getRootAsAgentData.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/AgentData;)Lcom/newrelic/mobile/fbs/AgentData;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reads element j of the handled-exception vector into obj. The element type comes from a
		/// separate Hex namespace, and j is bounded by HandledExceptionsLength().
		/// </summary>
		[global::Android.Runtime.Register ("handledExceptions", "(Lcom/newrelic/mobile/fbs/hex/HandledException;I)Lcom/newrelic/mobile/fbs/hex/HandledException;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.Hex.HandledException HandledExceptions (global::Com.Newrelic.Mobile.Fbs.Hex.HandledException obj, int j)
		{
			const string __id = "handledExceptions.(Lcom/newrelic/mobile/fbs/hex/HandledException;I)Lcom/newrelic/mobile/fbs/hex/HandledException;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.HandledException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same element read as the two-argument overload, but with a new wrapper for each call.
		/// </summary>
		[global::Android.Runtime.Register ("handledExceptions", "(I)Lcom/newrelic/mobile/fbs/hex/HandledException;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.Hex.HandledException HandledExceptions (int j)
		{
			const string __id = "handledExceptions.(I)Lcom/newrelic/mobile/fbs/hex/HandledException;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.HandledException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns how many handled exceptions the table holds, or 0 when the field was omitted
		/// when writing.
		/// </summary>
		[global::Android.Runtime.Register ("handledExceptionsLength", "()I", "")]
		public unsafe int HandledExceptionsLength ()
		{
			const string __id = "handledExceptionsLength.()I";

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Reads element j of the long-attribute vector into obj, reusing it; j ranges over 0 to
		/// LongAttributesLength() - 1.
		/// </summary>
		[global::Android.Runtime.Register ("longAttributes", "(Lcom/newrelic/mobile/fbs/LongSessionAttribute;I)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute LongAttributes (global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute obj, int j)
		{
			const string __id = "longAttributes.(Lcom/newrelic/mobile/fbs/LongSessionAttribute;I)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same element read as the two-argument overload, but with a new wrapper for each call.
		/// </summary>
		[global::Android.Runtime.Register ("longAttributes", "(I)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute LongAttributes (int j)
		{
			const string __id = "longAttributes.(I)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Key-based lookup over the long-attribute vector; a miss comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("longAttributesByKey", "(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute LongAttributesByKey (string key)
		{
			const string __id = "longAttributesByKey.(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";

			// The key becomes a Java string local reference that the finally block below releases.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Element count of the long-attribute vector.
		/// </summary>
		[global::Android.Runtime.Register ("longAttributesLength", "()I", "")]
		public unsafe int LongAttributesLength ()
		{
			const string __id = "longAttributesLength.()I";

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Reads the nested RequestInformation table, returning null when the field was not
		/// written.
		/// </summary>
		[global::Android.Runtime.Register ("requestInfo", "()Lcom/newrelic/mobile/fbs/RequestInformation;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.RequestInformation RequestInfo ()
		{
			const string __id = "requestInfo.()Lcom/newrelic/mobile/fbs/RequestInformation;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.RequestInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reuse variant that re-points obj at the nested RequestInformation table.
		/// </summary>
		[global::Android.Runtime.Register ("requestInfo", "(Lcom/newrelic/mobile/fbs/RequestInformation;)Lcom/newrelic/mobile/fbs/RequestInformation;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.RequestInformation RequestInfo (global::Com.Newrelic.Mobile.Fbs.RequestInformation obj)
		{
			const string __id = "requestInfo.(Lcom/newrelic/mobile/fbs/RequestInformation;)Lcom/newrelic/mobile/fbs/RequestInformation;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.RequestInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Opens a new agent-data table in the builder. After this only the Add calls may follow
		/// until EndAgentData; building a string, vector or other table in between breaks the
		/// builder's nesting rule.
		/// </summary>
		[global::Android.Runtime.Register ("startAgentData", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartAgentData (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "startAgentData.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Opens a bool-attribute vector of numElems offsets for manual building. Elements are then
		/// pushed in reverse, because the builder writes back to front, and the vector is closed
		/// with the builder's end-vector call. For example, pushing c, b, a gives a vector in which
		/// index 0 reads a.
		/// </summary>
		[global::Android.Runtime.Register ("startBoolAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBoolAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startBoolAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Opens a double-attribute vector of numElems elements, filled in reverse and closed the
		/// same way as StartBoolAttributesVector.
		/// </summary>
		[global::Android.Runtime.Register ("startDoubleAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartDoubleAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startDoubleAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Opens a handled-exception vector of numElems HandledException offsets, filled in reverse
		/// before it is closed.
		/// </summary>
		[global::Android.Runtime.Register ("startHandledExceptionsVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartHandledExceptionsVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startHandledExceptionsVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Opens a long-attribute vector of numElems elements under the same reverse-fill rule.
		/// </summary>
		[global::Android.Runtime.Register ("startLongAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartLongAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startLongAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Opens a string-attribute vector of numElems elements under the same reverse-fill rule.
		/// </summary>
		[global::Android.Runtime.Register ("startStringAttributesVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartStringAttributesVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startStringAttributesVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Reads element j of the string-attribute vector into obj, reusing it; j ranges over 0 to
		/// StringAttributesLength() - 1.
		/// </summary>
		[global::Android.Runtime.Register ("stringAttributes", "(Lcom/newrelic/mobile/fbs/StringSessionAttribute;I)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute StringAttributes (global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute obj, int j)
		{
			const string __id = "stringAttributes.(Lcom/newrelic/mobile/fbs/StringSessionAttribute;I)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same element read as the two-argument overload, but with a new wrapper for each call.
		/// </summary>
		[global::Android.Runtime.Register ("stringAttributes", "(I)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute StringAttributes (int j)
		{
			const string __id = "stringAttributes.(I)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Key-based lookup over the string-attribute vector; it returns null when no element's key
		/// matches.
		/// </summary>
		[global::Android.Runtime.Register ("stringAttributesByKey", "(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute StringAttributesByKey (string key)
		{
			const string __id = "stringAttributesByKey.(Ljava/lang/String;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";

			// As in the other ByKey calls, the key lives as a Java local reference only until the
			// finally block deletes it.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Element count of the string-attribute vector; an omitted field reads as 0.
		/// </summary>
		[global::Android.Runtime.Register ("stringAttributesLength", "()I", "")]
		public unsafe int StringAttributesLength ()
		{
			const string __id = "stringAttributesLength.()I";

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

	}
}
