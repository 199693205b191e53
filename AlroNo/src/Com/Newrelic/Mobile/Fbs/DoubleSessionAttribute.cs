/*
 * Lets C# code build and read a Java FlatBuffers table through JNI, where the table holds a name
 * string and a double value. Static methods drive a Java FlatBufferBuilder in one of two ways:
 * StartDoubleSessionAttribute, then AddName and AddValue, then EndDoubleSessionAttribute, or a
 * single CreateDoubleSessionAttribute call. Both ways return the table's offset in the builder.
 * Reading begins with GetRootAsDoubleSessionAttribute or __lookup_by_key, which return a wrapper
 * positioned over a ByteBuffer. Name, NameAsByteBuffer, Value and MutateValue then work at that
 * position. Calls are dispatched through the shared _members cache, keyed by each method's JNI
 * name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']"
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/DoubleSessionAttribute", DoNotGenerateAcw=true)]
	public sealed class DoubleSessionAttribute : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Per-class cache of the Java class reference and the method IDs resolved for the Java
		/// class registered above. The new modifier hides the Table base class's own cache, so
		/// lookups made here resolve against this class rather than Table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/DoubleSessionAttribute", typeof (DoubleSessionAttribute));

		/// <summary>
		/// Raw JNI class handle read from this class's cache. It hides the base class_ref so code
		/// in this class gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's cache makes the shared Java.Lang.Object machinery resolve members
		/// against this class instead of Table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper stands for. It comes from
		/// _members, so it always agrees with JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It also comes from _members, so the Java
		/// class and the managed type stay paired.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned by
		/// GetRootAsDoubleSessionAttribute. transfer says whether this wrapper takes over that JNI
		/// reference or leaves it to the caller.
		/// </summary>
		internal DoubleSessionAttribute (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/constructor[@name='DoubleSessionAttribute' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DoubleSessionAttribute ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a non-zero Handle here means a Java
			// peer was already attached during construction. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the Java object for GetType() as a local reference.
			// SetHandle then takes ownership of it through TransferLocalRef, and
			// FinishCreateInstance completes construction for the "()V" signature. The handle must
			// be set before the finish step, because that step acts on this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// __id joins the Java method name and its JNI signature, and _members uses it as the
			// key to find and cache the method ID. "(ILjava/nio/ByteBuffer;)" means an int
			// followed by a ByteBuffer. The trailing L…DoubleSessionAttribute; means an object of
			// this class is returned.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";
			try {
				// The arguments sit in a stack buffer sized to the parameter count, two here, so a
				// call makes no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null _bb is passed as IntPtr.Zero, which Java receives as null. Otherwise the
				// buffer's own JNI handle is passed, so Java works on the same ByteBuffer object.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Positions this Java object at offset _i in _bb and returns it, so calls can be
				// chained. __init below does the same positioning but returns nothing.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and gives back a managed
				// wrapper for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Performs the same positioning as __assign for callers that already hold the
				// wrapper and need no return value.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='__lookup_by_key' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__lookup_by_key", "(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute? __lookup_by_key (int vectorLocation, string key, global::Java.Nio.ByteBuffer? bb)
		{
			// The signature takes an int vector position, a String key and a ByteBuffer. The
			// return may be null, which matches the nullable return type.
			const string __id = "__lookup_by_key.(ILjava/lang/String;Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";
			// The key is copied into a new Java string as a JNI local reference before the try
			// block, so the finally block always has a reference to release.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (vectorLocation);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
			// This is a static call with no instance. The Java class looks for the entry in the
			// vector at vectorLocation inside bb whose key matches key.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is released in finally, on success and on exception alike,
				// so local references do not pile up in the limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			// Stores the offset of a string that is already in the builder. nameOffset must
			// therefore come from an earlier string-creation call on the same builder, made before
			// StartDoubleSessionAttribute.
			const string __id = "addName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder is not rejected here. It is forwarded to Java as null.
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddValue (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, double value)
		{
			// The signature takes a builder and a D, a double, and returns nothing. The double is
			// stored inline in the table, so unlike the name it needs no earlier builder call.
			const string __id = "addValue.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='createDoubleSessionAttribute' and count(parameter)=3 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("createDoubleSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;ID)I", "")]
		public static unsafe int CreateDoubleSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, double value)
		{
			// Does in one call what Start, AddName, AddValue and End do together, and returns the
			// same kind of int offset. For example, a nameOffset from the builder plus the value
			// 2.5 yield the finished table's offset.
			const string __id = "createDoubleSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;ID)I";
			try {
				// Slot 0 holds the builder handle, slot 1 holds nameOffset as the I, and slot 2
				// holds value as the D, matching "(L…FlatBufferBuilder;ID)I".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='endDoubleSessionAttribute' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endDoubleSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDoubleSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table that StartDoubleSessionAttribute opened on the same builder and
			// returns its offset. That offset is what a parent table or the builder's finish step
			// takes.
			const string __id = "endDoubleSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='getRootAsDoubleSessionAttribute' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsDoubleSessionAttribute", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute GetRootAsDoubleSessionAttribute (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of a finished buffer. The Java side positions a new
			// DoubleSessionAttribute at the root offset stored at the buffer's current position.
			const string __id = "getRootAsDoubleSessionAttribute.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='getRootAsDoubleSessionAttribute' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.newrelic.mobile.fbs.DoubleSessionAttribute']]"
		[global::Android.Runtime.Register ("getRootAsDoubleSessionAttribute", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute GetRootAsDoubleSessionAttribute (global::Java.Nio.ByteBuffer? _bb, global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute? obj)
		{
			// This overload positions the given obj instead of creating a new Java object, so a
			// single wrapper can be reused across many buffers.
			const string __id = "getRootAsDoubleSessionAttribute.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;)Lcom/newrelic/mobile/fbs/DoubleSessionAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A null obj is forwarded as Java null, the same way a null _bb is.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.DoubleSessionAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='mutateValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("mutateValue", "(D)Z", "")]
		public unsafe bool MutateValue (double value)
		{
			// Overwrites the stored double in the buffer in place. The boolean is the Java
			// method's result; in FlatBuffers it is false when the field was not stored in the
			// buffer, and then nothing is written.
			const string __id = "mutateValue.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// This is an instance call, so it acts on the position set earlier by __init,
				// __assign or GetRootAsDoubleSessionAttribute.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Reads the name field from the buffer at this object's current position.
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed one and releases the local
				// reference. A Java null becomes a null string, hence the string? return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameAsByteBuffer ()
		{
			// Returns the name's UTF-8 bytes as a Java ByteBuffer instead of decoding them, which
			// avoids building a managed string.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='startDoubleSessionAttribute' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startDoubleSessionAttribute", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDoubleSessionAttribute (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a new table on the builder. AddName and AddValue follow, and
			// EndDoubleSessionAttribute closes the table; the name string must be created before
			// this call.
			const string __id = "startDoubleSessionAttribute.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs']/class[@name='DoubleSessionAttribute']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()D", "")]
		public unsafe double Value ()
		{
			// "()D" means no arguments and a double result, read from the buffer at this object's
			// position.
			const string __id = "value.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
