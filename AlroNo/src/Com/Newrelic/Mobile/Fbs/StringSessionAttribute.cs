/*
 * Lets C# code build and read a Java FlatBuffers table through JNI, where the table holds two
 * strings, a name and a value. Building uses a Java FlatBufferBuilder in one of two ways:
 * StartStringSessionAttribute, AddName, AddValue and EndStringSessionAttribute, or the single
 * CreateStringSessionAttribute call. Both fields are string offsets, so both strings have to be
 * created in the builder before the table is opened. GetRootAsStringSessionAttribute or
 * __lookup_by_key return a wrapper positioned over a ByteBuffer, and the name and value getters
 * then read at that position. Calls are dispatched through the shared _members cache, keyed by
 * each method's JNI name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']"
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/StringSessionAttribute", DoNotGenerateAcw=true)]
	public sealed class StringSessionAttribute : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		/// <summary>
		/// This class's own cache of the Java class reference and method IDs. The new modifier
		/// hides Table's cache so that members resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/StringSessionAttribute", typeof (StringSessionAttribute));

		/// <summary>
		/// JNI class handle taken from this class's cache. It hides the base class_ref so this
		/// class's handle is used here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this cache makes the shared Java.Lang.Object code look up members on this
		/// class rather than on Table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies the Java class behind this wrapper for the binding runtime. It is read from
		/// _members, so it matches JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, read from the same cache.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one that comes back from
		/// GetRootAsStringSessionAttribute. transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		internal StringSessionAttribute (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/constructor[@name='StringSessionAttribute' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringSessionAttribute ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Because the base constructor received IntPtr.Zero, a non-zero Handle here means a
			// Java peer is already attached. The constructor then returns without creating another
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Construction happens in three steps: StartCreateInstance produces the Java object
			// for GetType(), SetHandle adopts its local reference, and FinishCreateInstance
			// completes the "()V" constructor. SetHandle has to run between the two because the
			// finish step uses this wrapper's handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The key pairs the method name with its JNI signature and is used for the cached
			// method ID lookup. The signature takes an int and a ByteBuffer and returns a
			// StringSessionAttribute.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";
			try {
				// Two stack-allocated slots, one per parameter, avoid a heap allocation on each
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// Passes IntPtr.Zero for a null _bb, which is a Java null. Otherwise it passes the
				// buffer's own handle, so Java reads that same ByteBuffer.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Points this Java object at offset _i within _bb and returns it, which allows
				// chained calls. __init does the same without a result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is handed to GetObject, which produces the managed
				// wrapper and takes ownership of the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Same positioning as __assign, but with a void result.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='__lookup_by_key' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__lookup_by_key", "(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute? __lookup_by_key (int vectorLocation, string key, global::Java.Nio.ByteBuffer? bb)
		{
			// The signature takes an int vector position, a String key and a ByteBuffer. The
			// result may be null, which is why the return type is nullable.
			const string __id = "__lookup_by_key.(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";
			// The JNI local string is created before try, so the finally block releases it whether
			// or not the Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (vectorLocation);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
			// This is a static Java call. The entry whose key matches key is looked up in the
			// vector at vectorLocation inside bb.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference to the key string so that repeated lookups do not
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			// nameOffset is the offset of a string already written to the same builder. That
			// string must be created before StartStringSessionAttribute opens the table.
			const string __id = "addName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder goes to Java as null; nothing is checked on the managed side.
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			// Unlike the double form of this table, the value here is an int offset to a string in
			// the builder, following the same rule as nameOffset.
			const string __id = "addValue.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='createStringSessionAttribute' and count(parameter)=3 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createStringSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateStringSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, int valueOffset)
		{
			// Combines Start, AddName, AddValue and End into one call. The signature
			// "(L…FlatBufferBuilder;II)I" takes the builder and two string offsets and returns an
			// int offset.
			const string __id = "createStringSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (valueOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='endStringSessionAttribute' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endStringSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndStringSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Ends the table that StartStringSessionAttribute began on this builder and returns
			// its offset, which a parent table or the builder's finish step can then reference.
			const string __id = "endStringSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='getRootAsStringSessionAttribute' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsStringSessionAttribute", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute GetRootAsStringSessionAttribute (global::Java.Nio.ByteBuffer? _bb)
		{
			// The Java side reads the root offset at the buffer's current position and returns a
			// new StringSessionAttribute positioned at that table.
			const string __id = "getRootAsStringSessionAttribute.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='getRootAsStringSessionAttribute' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.newrelic.mobile.fbs.StringSessionAttribute']]"
		[global::Android.Runtime.Register ("getRootAsStringSessionAttribute", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/StringSessionAttribute;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute GetRootAsStringSessionAttribute (global::Java.Nio.ByteBuffer? _bb, global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute? obj)
		{
			// This overload positions the passed obj instead of allocating a new Java object, so
			// one wrapper can serve many buffers.
			const string __id = "getRootAsStringSessionAttribute.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/StringSessionAttribute;)Lcom/newrelic/mobile/fbs/StringSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A null obj is passed as Java null.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.StringSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Reads the name string stored at this object's current position in its buffer.
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java string becomes a managed string and its local reference is released. A
				// Java null gives a null result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameAsByteBuffer ()
		{
			// Gives the name's UTF-8 bytes as a Java ByteBuffer rather than a decoded string, so
			// no managed string is built.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='startStringSessionAttribute' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startStringSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartStringSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a table on the builder. AddName and AddValue come next, and
			// EndStringSessionAttribute closes it; both strings must exist in the builder before
			// this call.
			const string __id = "startStringSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string? Value ()
		{
			// Reads the value string at this object's position, the counterpart of Name for the
			// second field.
			const string __id = "value.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string and releases its local reference. A Java null becomes
				// null, hence the string? return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='StringSessionAttribute']/method[@name='valueAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("valueAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ValueAsByteBuffer ()
		{
			// Returns the value's UTF-8 bytes as a Java ByteBuffer, so the caller can avoid
			// decoding them.
			const string __id = "valueAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps the returned ByteBuffer and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
