/*
 * Wraps a Java FlatBuffers table that pairs a string name with a long value. To write one, first
 * create the name string in the builder. Then either call CreateLongSessionAttribute once, or call
 * StartLongSessionAttribute, AddName, AddValue and EndLongSessionAttribute in turn; the returned
 * offset goes to whatever holds the attribute. To read one, GetRootAsLongSessionAttribute,
 * __assign, __init or __lookup_by_key positions a table over a ByteBuffer. Name, NameAsByteBuffer
 * and Value then read it, and MutateValue rewrites the value in place. Every call reaches Java by
 * a member-and-signature key resolved through the shared _members.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Newrelic.Com.Google.Flatbuffers;

namespace Com.Newrelic.Mobile.Fbs
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']"
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/LongSessionAttribute", DoNotGenerateAcw=true)]
	public sealed partial class LongSessionAttribute : global::Com.Newrelic.Com.Google.Flatbuffers.Table {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/constructor[@name='LongSessionAttribute' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LongSessionAttribute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already has a handle. The cast reads the
			// Handle of the Java.Lang.Object base.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type with signature ()V. The cast
			// to object makes GetType the plain System.Object method.
			Java.Interop.JniObjectReference native_builder = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding the handle first lets FinishCreateInstance run the Java constructor against
			// this managed instance.
			SetHandle (native_builder.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Repositions this wrapper at offset _i in _bb and returns the table. Reusing one
			// wrapper this way avoids making a new one per record.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Dispatched on this object's Java handle, so the wrapper must already be bound.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The void form of __assign, for callers that keep their own reference to the table.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='__lookup_by_key' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[Register ("__lookup_by_key", "(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute __lookup_by_key (int vectorLocation, string key, global::Java.Nio.ByteBuffer bb)
		{
			// vectorLocation is the offset in bb of a vector of these tables. In FlatBuffers this
			// lookup is a binary search on the key field, so the vector must be sorted by that
			// key, and a key that is not found yields null.
			const string __id = "__lookup_by_key.(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";

			// The key becomes a Java string local reference, which this method owns and must
			// release.
			IntPtr native_key = JNIEnv.NewString (key);
			// The try/finally releases that reference even if the Java call throws, so repeated
			// lookups do not fill the JNI local reference table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (vectorLocation);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				// GetObject wraps the returned handle and takes over its local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The key is deleted only after the call returns, because Java reads the string
				// during the search.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			// nameOffset must come from a string already written to this builder, because
			// FlatBuffers does not allow creating objects while a table is open. Call this between
			// StartLongSessionAttribute and EndLongSessionAttribute.
			const string __id = "addName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (nameOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
		[Register ("addValue", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddValue (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long value)
		{
			// Writes the long field. If the value equals the schema default, FlatBuffers may leave
			// the field out, and MutateValue can then not change it.
			const string __id = "addValue.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='createLongSessionAttribute' and count(parameter)=3 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("createLongSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IJ)I", "")]
		public static unsafe int CreateLongSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, long value)
		{
			// The one-call form. The name string must be created before this call, as with
			// AddName, and the table's offset in the builder is returned.
			const string __id = "createLongSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IJ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (nameOffset);
			__args [2] = new JniArgumentValue (value);
			// The result is an offset meaningful only to this builder, just like the value
			// EndLongSessionAttribute returns.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='endLongSessionAttribute' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endLongSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndLongSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the open table and returns its offset inside the builder. An offset placed in
			// a vector that is later searched with __lookup_by_key needs that vector sorted by
			// key.
			const string __id = "endLongSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='getRootAsLongSessionAttribute' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsLongSessionAttribute", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute GetRootAsLongSessionAttribute (global::Java.Nio.ByteBuffer _bb)
		{
			// Reads the root offset at the buffer's current position. The result is meaningful
			// only when the buffer was finished with one of these tables as its root.
			const string __id = "getRootAsLongSessionAttribute.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='getRootAsLongSessionAttribute' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.newrelic.mobile.fbs.LongSessionAttribute']]"
		[Register ("getRootAsLongSessionAttribute", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/LongSessionAttribute;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute GetRootAsLongSessionAttribute (global::Java.Nio.ByteBuffer _bb, global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute obj)
		{
			// Positions obj instead of creating a new table, so one object can read many buffers.
			const string __id = "getRootAsLongSessionAttribute.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/LongSessionAttribute;)Lcom/newrelic/mobile/fbs/LongSessionAttribute;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// A null obj is sent as a zero handle, so Java receives null.
			__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.LongSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='mutateValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("mutateValue", "(J)Z", "")]
		public unsafe bool MutateValue (long value)
		{
			// Overwrites the value in place and returns false when the field is absent from the
			// buffer. The buffer must be writable, since writing into a read-only Java ByteBuffer
			// throws.
			const string __id = "mutateValue.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string Name ()
		{
			// Each call crosses JNI and decodes the name again, so cache the result when it is
			// read inside a loop.
			const string __id = "name.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString builds a .NET string from the Java one, and TransferLocalRef lets it free
			// the Java local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameAsByteBuffer ()
		{
			// Returns the name's bytes as a ByteBuffer, which avoids the string conversion that
			// Name performs.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The ByteBuffer wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='startLongSessionAttribute' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startLongSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartLongSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		
		{
			// Opens a table. Create the name string before this call, then call AddName and
			// AddValue, and then EndLongSessionAttribute, all on the same builder.
			const string __id = "startLongSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='LongSessionAttribute']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()J", "")]
		public unsafe long Value ()
		{
			// Returns the stored long, or the schema default when the field was not written.
			const string __id = "value.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Shared lookup table keyed by the Java class name; every JNI member string in this class
		/// resolves against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/LongSessionAttribute", typeof (LongSessionAttribute));

		/// <summary>
		/// The class handle comes from the same _members, so it matches the class the lookups use.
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
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// was made for, both read from _members. The Android binding runtime consults them when it
		/// dispatches calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as a handle that the methods above pass to
		/// GetObject. The transfer argument says whether this wrapper takes over releasing it.
		/// </summary>
		internal LongSessionAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
