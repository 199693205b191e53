/*
 * Exposes to .NET a Java FlatBuffers table with four string fields (value, class name, method
 * name, file name) and two long fields (line number, address), forwarding every call over JNI to
 * the Java class registered under the same name. The static methods write a table through a
 * FlatBufferBuilder handle: start, add fields, then end to get the table offset, or the one-shot
 * CreateFrame. The instance methods read or patch fields of a table already positioned in a
 * ByteBuffer, reached through GetRootAsFrame or __assign. All calls share the cached `_members`
 * lookup, and each Java reference returned is wrapped and its local reference handed to the
 * wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs.Hex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']"
	[global::Android.Runtime.Register ("com/newrelic/mobile/fbs/hex/Frame", DoNotGenerateAcw=true)]
	public sealed class Frame : global::Com.Newrelic.Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Gives other bindings the JNI class handle resolved once by `_members`; `new` hides the
		/// base table class's own handle, so code that asks this type gets this class and not the
		/// parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this to find method IDs for calls made through the base type, so it
		/// must return this class's members and not the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type mark where
		/// dispatch stops being a plain call; since the class is sealed, both always name this
		/// exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type, and every method below goes through it: it resolves and caches the
		/// Java class and each method ID by the `__id` key it is given, so a key that does not
		/// match a Java method fails at call time, not at build time.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/newrelic/mobile/fbs/hex/Frame", typeof (Frame));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// the wrapper takes over, copies or leaves alone the given reference.
		/// </summary>
		internal Frame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/constructor[@name='Frame' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Frame () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java peer, for example when the
			// runtime builds the wrapper around an existing object; creating a second Java object
			// then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Instance creation has three steps that must run in this order: allocate the Java
			// object with the no-argument constructor signature, bind its handle, then run the
			// Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binding before FinishCreateInstance means any Java callback during construction
			// already maps back to this wrapper; TransferLocalRef lets the wrapper take over and
			// release the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; until this returns, the
			// Java fields have not been set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Frame;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Frame __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The key has the form "name.signature"; the part after the dot must match the Java
			// method exactly (here an int and a ByteBuffer in, a Frame out), or the method lookup
			// fails.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Frame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			// A null buffer is sent as a zero handle, which Java receives as null; the cast to
			// Java.Lang.Object reaches the handle of the buffer wrapper.
			__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				// Per the FlatBuffers Java pattern, this places the table at offset `_i` in `_bb`
				// and returns the same object; GetObject may therefore hand back this wrapper
				// rather than a new one, and returns null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Frame> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='__init' and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				// Same as __assign but returns nothing, so it only moves this table to offset `_i`
				// in `_bb`.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='addAddress' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
		[Register ("addAddress", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddAddress (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long address)
		{
			// The signature's trailing J says the second argument is a 64-bit long; building the
			// argument from a long keeps that match.
			const string __id = "addAddress.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (address);
			try {
				// A static call needs no instance and passes only the builder and field value;
				// under the FlatBuffers builder pattern it is valid only between StartFrame and
				// EndFrame on the same builder.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='addClassName' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addClassName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddClassName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int classNameOffset)
		{
			// The int here is an offset the builder returned earlier when the string was written,
			// not the string itself; per FlatBuffers, strings must be written before StartFrame
			// because a table cannot be nested inside another open one.
			const string __id = "addClassName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (classNameOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='addFileName' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addFileName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddFileName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int fileNameOffset)
		{
			// Takes a string offset like AddClassName; passing 0 or an offset from another builder
			// gives a field pointing at the wrong data.
			const string __id = "addFileName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (fileNameOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='addLineNumber' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
		[Register ("addLineNumber", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddLineNumber (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long lineNumber)
		{
			// The line number is sent as a long (J), matching the long that LineNumber reads back.
			const string __id = "addLineNumber.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (lineNumber);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='addMethodName' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addMethodName", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMethodName (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int methodNameOffset)
		{
			// Takes a string offset from the same builder, written before the table was started.
			const string __id = "addMethodName.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (methodNameOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addValue", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			// Takes a string offset from the same builder, like the other string fields.
			const string __id = "addValue.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (valueOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='address' and count(parameter)=0]"
		[Register ("address", "()J", "")]
		public unsafe long Address ()
		{
			const string __id = "address.()J";
			// The Abstract form calls the Java method by virtual dispatch on this object; the
			// 64-bit result comes back with no reference to release.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='className' and count(parameter)=0]"
		[Register ("className", "()Ljava/lang/String;", "")]
		public unsafe string ClassName ()
		{
			const string __id = "className.()Ljava/lang/String;";
			try {
				// GetString turns the returned Java string into a .NET string and releases its
				// local reference; a null Java result becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='classNameAsByteBuffer' and count(parameter)=0]"
		[Register ("classNameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ClassNameAsByteBuffer ()
		{
			const string __id = "classNameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				// Returns the field's bytes as a Java ByteBuffer wrapper rather than a .NET
				// string, skipping the string conversion; under FlatBuffers it can be null when
				// the field is absent.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='createFrame' and count(parameter)=7 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='long']]"
		[Register ("createFrame", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IIIIJJ)I", "")]
		public static unsafe int CreateFrame (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset, int classNameOffset, int methodNameOffset, int fileNameOffset, long lineNumber, long address)
		{
			// Argument order must match "IIIIJJ": slots 1 to 4 hold the value, class, method and
			// file name string offsets as ints, slots 5 and 6 hold line number and address as
			// longs. Swapping lineNumber into slot 4 would build an int argument where a long is
			// expected.
			const string __id = "createFrame.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;IIIIJJ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			__args [1] = new JniArgumentValue (valueOffset);
			__args [2] = new JniArgumentValue (classNameOffset);
			__args [3] = new JniArgumentValue (methodNameOffset);
			__args [4] = new JniArgumentValue (fileNameOffset);
			__args [5] = new JniArgumentValue (lineNumber);
			__args [6] = new JniArgumentValue (address);
			try {
				// The int result is the new table's offset in the builder, which is passed on to
				// whatever refers to this table or to the builder's finish call.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='endFrame' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endFrame", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndFrame (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartFrame and returns its offset in the builder, the
			// same kind of value CreateFrame returns.
			const string __id = "endFrame.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='fileName' and count(parameter)=0]"
		[Register ("fileName", "()Ljava/lang/String;", "")]
		public unsafe string FileName ()
		{
			const string __id = "fileName.()Ljava/lang/String;";
			try {
				// Same conversion as ClassName: the local reference is released and a null Java
				// string comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='fileNameAsByteBuffer' and count(parameter)=0]"
		[Register ("fileNameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer FileNameAsByteBuffer ()
		{
			const string __id = "fileNameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				// Raw-bytes form of FileName, with the same null case as ClassNameAsByteBuffer.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='getRootAsFrame' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsFrame", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Frame;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Frame GetRootAsFrame (global::Java.Nio.ByteBuffer _bb)
		{
			// Overload that lets the Java side create the Frame; per FlatBuffers the root is read
			// at the buffer's current position, so the buffer's position and byte order must be as
			// written.
			const string __id = "getRootAsFrame.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/hex/Frame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				// StaticMethods is used because no Frame exists yet; the returned local reference
				// is wrapped and released by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Frame> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='getRootAsFrame' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.newrelic.mobile.fbs.hex.Frame']]"
		[Register ("getRootAsFrame", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/hex/Frame;)Lcom/newrelic/mobile/fbs/hex/Frame;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.Hex.Frame GetRootAsFrame (global::Java.Nio.ByteBuffer _bb, global::Com.Newrelic.Mobile.Fbs.Hex.Frame obj)
		{
			const string __id = "getRootAsFrame.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/hex/Frame;)Lcom/newrelic/mobile/fbs/hex/Frame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Passing an existing Frame lets the Java side reuse it instead of allocating one;
			// null is sent as a zero handle.
			__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Hex.Frame> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='lineNumber' and count(parameter)=0]"
		[Register ("lineNumber", "()J", "")]
		public unsafe long LineNumber ()
		{
			const string __id = "lineNumber.()J";
			// Reads the long stored by AddLineNumber or CreateFrame, through a virtual call on
			// this object.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='methodName' and count(parameter)=0]"
		[Register ("methodName", "()Ljava/lang/String;", "")]
		public unsafe string MethodName ()
		{
			const string __id = "methodName.()Ljava/lang/String;";
			try {
				// Same conversion as ClassName, returning null for a null Java string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='methodNameAsByteBuffer' and count(parameter)=0]"
		[Register ("methodNameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer MethodNameAsByteBuffer ()
		{
			const string __id = "methodNameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				// Raw-bytes form of MethodName, with the same null case as the other buffer
				// getters.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='mutateAddress' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("mutateAddress", "(J)Z", "")]
		public unsafe bool MutateAddress (long address)
		{
			// The "(J)Z" signature takes a long and returns a boolean, matching the long field and
			// the bool result.
			const string __id = "mutateAddress.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (address);
			// Writes the new value in place in the underlying buffer; per FlatBuffers the result
			// is false when the field is not stored in the buffer, since in-place mutation cannot
			// add a field.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='mutateLineNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("mutateLineNumber", "(J)Z", "")]
		public unsafe bool MutateLineNumber (long lineNumber)
		{
			// Same in-place write as MutateAddress, aimed at the line number field.
			const string __id = "mutateLineNumber.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lineNumber);
			// A false result leaves the buffer unchanged, so callers that must have the new value
			// need to rebuild the table.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='startFrame' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startFrame", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartFrame (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a table in the builder; each Add call and the closing EndFrame must use this
			// same builder, with no other table opened in between.
			const string __id = "startFrame.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			try {
				// Same conversion as ClassName, returning null for a null Java string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.mobile.fbs.hex']/class[@name='Frame']/method[@name='valueAsByteBuffer' and count(parameter)=0]"
		[Register ("valueAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ValueAsByteBuffer ()
		{
			const string __id = "valueAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				// Raw-bytes form of Value; the wrapper refers to Java data, so it is only
				// meaningful while the underlying Java buffer is still in use.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
