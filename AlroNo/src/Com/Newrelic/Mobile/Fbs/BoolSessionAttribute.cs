/*
 * Exposes a Java FlatBuffers table type holding a name string and a boolean value to .NET code,
 * forwarding every call across JNI to the Java class registered below. Static methods write a new
 * table into a FlatBufferBuilder, while instance methods read or change a table already in a
 * ByteBuffer. To build a table, call StartBoolSessionAttribute, then AddName and AddValue, then
 * EndBoolSessionAttribute, or use CreateBoolSessionAttribute for all of these at once. To read
 * one, bind an instance to a buffer position with GetRootAsBoolSessionAttribute, __init or
 * __assign before calling Name, Value or MutateValue. All calls share the static _members lookup.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='BoolSessionAttribute']"
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/BoolSessionAttribute", DoNotGenerateAcw=true)]
	public sealed class BoolSessionAttribute : global::Com.Newrelic.Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Handle of the Java class, resolved through _members, so it is the same for every
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact binding class to the runtime, which
		/// uses them to decide how calls on subclasses are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. This is the path taken when
		/// GetObject turns a returned handle into a BoolSessionAttribute.
		/// </summary>
		internal BoolSessionAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
[Register (".ctor", "()V", "")]
		public unsafe BoolSessionAttribute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached, for example when a subclass or the runtime
			// supplied one, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is allocated first, its local reference is handed to this wrapper,
			// and only then does FinishCreateInstance run the no-argument Java constructor; the
			// handle has to be set before that last step.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Keyed by the JNI class name; method lookups below use ids of the form name.signature,
		/// such as "value.()Z", which must match the Java method exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/BoolSessionAttribute", typeof (BoolSessionAttribute));

		/// <summary>
		/// Points this instance at table offset _i in _bb and returns the Java-side object, whose
		/// wrapper may be a different .NET instance than this one.
		/// </summary>
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null managed buffer becomes a null JNI reference rather than throwing here;
				// any failure then comes from the Java side.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sets the table position without returning anything; the reads below use the offset and
		/// buffer set here or by __assign.
		/// </summary>
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// In FlatBuffers, this searches a vector of tables sorted by their key field for one whose
		/// key equals key. The Java side returns null when nothing matches, and GetObject then
		/// yields null.
		/// </summary>
		[Register ("__lookup_by_key", "(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe static global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute __lookup_by_key (int vectorLocation, string key, global::Java.Nio.ByteBuffer bb)
		{
			const string __id = "__lookup_by_key.(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";
			// The managed string is copied into a new Java string, which holds a JNI local
			// reference.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (vectorLocation);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the local reference is released even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Must be called between StartBoolSessionAttribute and EndBoolSessionAttribute. nameOffset
		/// has to come from a string the builder wrote before the table was started.
		/// </summary>
		[Register ("addName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			const string __id = "addName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// Records the boolean field on the table currently being built, in the same start and end
		/// window as AddName.
		/// </summary>
		[Register ("addValue", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public unsafe static void AddValue (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, bool value)
		{
			const string __id = "addValue.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// Runs start, add name, add value and end in one call and returns the offset of the
		/// finished table. As with AddName, the string behind nameOffset must already be in the
		/// builder.
		/// </summary>
		[Register ("createBoolSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IZ)I", "")]
		public unsafe static int CreateBoolSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, bool value)
		{
			const string __id = "createBoolSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IZ)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Closes the table opened by StartBoolSessionAttribute and returns its offset. Pass that
		/// offset to parent tables or to the builder's finish step.
		/// </summary>
		[Register ("endBoolSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndBoolSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endBoolSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads the root offset at the buffer's current position and returns a new instance bound
		/// to that table.
		/// </summary>
		[Register ("getRootAsBoolSessionAttribute", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe static global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute GetRootAsBoolSessionAttribute (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "getRootAsBoolSessionAttribute.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same as the one-argument overload, but rebinds the given obj instead of creating a new
		/// one, which is useful when reading many tables in a loop.
		/// </summary>
		[Register ("getRootAsBoolSessionAttribute", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/BoolSessionAttribute;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;", "")]
		public unsafe static global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute GetRootAsBoolSessionAttribute (global::Java.Nio.ByteBuffer _bb, global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute obj)
		{
			const string __id = "getRootAsBoolSessionAttribute.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/BoolSessionAttribute;)Lcom/newrelic/mobile/fbs/BoolSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.BoolSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Overwrites the stored boolean inside the buffer in place. In the FlatBuffers Java
		/// runtime, this returns false and changes nothing when the field was not written into the
		/// table, because a missing field has no slot to overwrite.
		/// </summary>
		[Register ("mutateValue", "(Z)Z", "")]
		public unsafe bool MutateValue (bool value)
		{
			const string __id = "mutateValue.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Decodes the name field into a managed string. The returned Java string reference is
		/// released as part of the conversion.
		/// </summary>
		[Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string Name ()
		{
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Gives the name's raw bytes as a ByteBuffer view instead of a decoded string, which
		/// avoids a string copy.
		/// </summary>
		[Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameAsByteBuffer ()
		{
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Opens a new table in builder. No other table may be open until EndBoolSessionAttribute
		/// is called.
		/// </summary>
		[Register ("startBoolSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartBoolSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "startBoolSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reads the boolean field. In FlatBuffers, a field that was not written reads as its
		/// schema default.
		/// </summary>
		[Register ("value", "()Z", "")]
		public unsafe bool Value ()
		{
			const string __id = "value.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
