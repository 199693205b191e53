/*
 * Wraps a Java FlatBuffers table that describes one loaded binary image: a UUID held as two 64-bit
 * halves, an address, a user-library flag and an architecture id. To write one, the static methods
 * drive a FlatBufferBuilder on the Java side. This is done either field by field (StartLibrary,
 * the Add calls, then EndLibrary) or in one step with CreateLibrary. FinishLibraryBuffer then
 * marks the resulting offset as the buffer's root. To read one, GetRootAsLibrary, __assign or
 * __init positions a table over a ByteBuffer, and the getters and Mutate methods then act at that
 * position. Every call is forwarded over JNI by a member-and-signature key held in _members.
 */
using System;
using Com.Newrelic.Com.Google.Flatbuffers;
using Java.Interop;
using Android.Runtime;
using Java.Nio;

namespace Com.Newrelic.Mobile.Fbs.Ios
{
	/// <summary>
	/// Represents the <c>com.newrelic.mobile.fbs.ios.Library</c> native class.
	/// </summary>
	[global::Android.Runtime.Register (
		"com/newrelic/mobile/fbs/ios/Library", DoNotGenerateAcw = true)]
	public sealed partial class Library : global::Com.Newrelic.Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Native handle of the Java class, read from _members rather than cached separately, so it
		/// matches the class that the method lookups resolve against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Shared by every wrapper of this type. The class name string must match the Java class,
		/// or the first lookup through it fails at runtime.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/ios/Library", typeof (Library));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// was made for. Both are read from _members, and the Android binding runtime consults them
		/// when it dispatches calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned over JNI. The transfer
		/// argument states whether this wrapper takes over releasing javaReference.
		/// </summary>
		internal Library (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/constructor[@name='Library']" />
		[Register (".ctor", "()V", "")]
		public unsafe Library () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, as when the
			// Java side created it first. Returning here keeps a second Java object from being
			// made.
			if (Handle != IntPtr.Zero) {
				return;
			}
		
			// Allocates the Java object for the actual runtime type using the no-argument
			// signature ()V. The Java constructor has not run yet at this point.
			Java.Interop.JniObjectReference native_builder = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle must be bound before FinishCreateInstance, so that the constructor call
			// reaches this managed instance. TransferLocalRef makes the wrapper keep its own
			// reference and release the local one.
			SetHandle (native_builder.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that was just bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]" />
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ios/Library;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.Ios.Library __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// In FlatBuffers, __assign points this table at offset _i inside _bb and returns the
			// same table. This lets one wrapper be reused across many records instead of making a
			// new one per record.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ios/Library;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			// A null buffer is sent as a zero handle, which Java receives as null. What happens
			// then is decided by the Java method.
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// The returned handle is wrapped as a Library, and TransferLocalRef hands its local
			// reference to that wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Ios.Library> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]" />
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Does the same positioning as __assign but returns nothing. It suits a caller that
			// keeps its own reference to this table.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Dispatched on this object's Java handle, so the wrapper must already be bound to a
			// live Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The unique address of this image in virtual memory
		/// </summary>
		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='addAddress' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]" />
		[Register ("addAddress", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddAddress (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long address)
		{
			// Builder step that writes one field of the table under construction. In FlatBuffers,
			// an add call is valid only between StartLibrary and EndLibrary on the same builder.
			const string __id = "addAddress.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (address);
			// A static Java call, so no Library instance is needed; the builder's handle carries
			// all the state.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// The id of the architecture the library is built for.
		/// </summary>
		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='addArch' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]" />
		[Register ("addArch", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddArch (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int arch)
		{
			// The architecture ids in this namespace are the sbyte values 0 and 1, and they widen
			// to int here without a cast. Passing the Arm64 value therefore writes 1.
			const string __id = "addArch.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (arch);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='addUserLibrary' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]" />
		[Register ("addUserLibrary", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddUserLibrary (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, bool userLibrary)
		{
			// Sent to Java as a JNI boolean. FlatBuffers may leave a field out of the buffer when
			// its value equals the schema default, which decides whether MutateUserLibrary can
			// change it later.
			const string __id = "addUserLibrary.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (userLibrary);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='addUuidHigh' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]" />
		[Register ("addUuidHigh", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddUuidHigh (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long uuidHigh)
		{
			// High half of the UUID. Each half is a signed Java long, so a half whose top bit is
			// set reads back negative; for example, 0xFFFFFFFFFFFFFFFF reads back as -1.
			const string __id = "addUuidHigh.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (uuidHigh);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='addUuidLow' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]" />
		[Register ("addUuidLow", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddUuidLow (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long uuidLow)
		{
			// Low half of the UUID. It is a separate field from the high half and is written by
			// its own call.
			const string __id = "addUuidLow.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (uuidLow);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='address' and count(parameter)=0]" />
		[Register ("address", "()J", "")]
		public unsafe long Address ()
		{
			// Reads the field at the position set by __assign, __init or GetRootAsLibrary, so one
			// of those must run first. An address at or above 0x8000000000000000 comes back
			// negative, because Java long is signed.
			const string __id = "address.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// The id of the architecture the library is built for.
		/// </summary>
		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='arch' and count(parameter)=0]" />
		[Register ("arch", "()I", "")]
		public unsafe int Arch ()
		{
			// Returns the architecture id as an int. Compare it with the 0 and 1 constants of the
			// arch type, or pass it to that type's Name method to get its string.
			const string __id = "arch.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='createLibrary' and count(parameter)=6 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean'] and parameter[6][@type='int']]" />
		[Register ("createLibrary", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;JJJZI)I", "")]
		public static unsafe int CreateLibrary (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, long uuidLow, long uuidHigh, long address, bool userLibrary, int arch)
		{
			// Builds the whole table in one call. All parameters except builder are primitives, so
			// arguments passed in the wrong order still compile. For example, swapping uuidLow and
			// uuidHigh just stores the two halves reversed.
			const string __id = "createLibrary.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;JJJZI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (uuidLow);
			__args [2] = new JniArgumentValue (uuidHigh);
			__args [3] = new JniArgumentValue (address);
			__args [4] = new JniArgumentValue (userLibrary);
			__args [5] = new JniArgumentValue (arch);
			// The int result is an offset inside this builder and means something only to it, for
			// example as the argument to FinishLibraryBuffer.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='endLibrary' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]" />
		[Register ("endLibrary", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndLibrary (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartLibrary and returns its offset. It must be called on
			// the same builder, after the Add calls.
			const string __id = "endLibrary.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='finishLibraryBuffer' and count(parameter)=2 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]" />
		[Register ("finishLibraryBuffer", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishLibraryBuffer (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Marks offset as the root of the builder's buffer, so that GetRootAsLibrary on the
			// finished bytes reads this table. Pass the value returned by EndLibrary or
			// CreateLibrary.
			const string __id = "finishLibraryBuffer.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (offset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='getRootAsLibrary' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]" />
		[Register ("getRootAsLibrary", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ios/Library;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.Ios.Library GetRootAsLibrary (global::Java.Nio.ByteBuffer _bb)
		{
			// In FlatBuffers, reads the root offset stored at the buffer's current position and
			// returns a new table positioned there.
			const string __id = "getRootAsLibrary.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/ios/Library;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Ios.Library> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='getRootAsLibrary' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.newrelic.mobile.fbs.ios.Library']]" />
		[Register ("getRootAsLibrary", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/ios/Library;)Lcom/newrelic/mobile/fbs/ios/Library;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.Ios.Library GetRootAsLibrary (global::Java.Nio.ByteBuffer _bb, global::Com.Newrelic.Mobile.Fbs.Ios.Library obj)
		{
			// Same as the one-argument overload, but it positions obj instead of creating a table.
			// This is the usual way to read many buffers with a single object.
			const string __id = "getRootAsLibrary.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/ios/Library;)Lcom/newrelic/mobile/fbs/ios/Library;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// A null obj is sent as a zero handle, so Java receives null.
			__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.Ios.Library> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='mutateAddress' and count(parameter)=1 and parameter[1][@type='long']]" />
		[Register ("mutateAddress", "(J)Z", "")]
		public unsafe bool MutateAddress (long address)
		{
			// In FlatBuffers, a mutate call overwrites the field in place in the buffer. It
			// returns false when the field is not stored there, as when it was left out for
			// holding its default; a missing field is not added.
			const string __id = "mutateAddress.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (address);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='mutateArch' and count(parameter)=1 and parameter[1][@type='int']]" />
		[Register ("mutateArch", "(I)Z", "")]
		public unsafe bool MutateArch (int arch)
		{
			// Works only on a writable buffer, since writing into a read-only Java ByteBuffer
			// throws ReadOnlyBufferException.
			const string __id = "mutateArch.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (arch);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='mutateUserLibrary' and count(parameter)=1 and parameter[1][@type='boolean']]" />
		[Register ("mutateUserLibrary", "(Z)Z", "")]
		public unsafe bool MutateUserLibrary (bool userLibrary)
		{
			// A false return means nothing changed, so check it rather than assume the flag now
			// reads userLibrary.
			const string __id = "mutateUserLibrary.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userLibrary);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='mutateUuidHigh' and count(parameter)=1 and parameter[1][@type='long']]" />
		[Register ("mutateUuidHigh", "(J)Z", "")]
		public unsafe bool MutateUuidHigh (long uuidHigh)
		{
			// Writes only the high half. Replacing the whole UUID needs both MutateUuidHigh and
			// MutateUuidLow to return true.
			const string __id = "mutateUuidHigh.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uuidHigh);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='mutateUuidLow' and count(parameter)=1 and parameter[1][@type='long']]" />
		[Register ("mutateUuidLow", "(J)Z", "")]
		public unsafe bool MutateUuidLow (long uuidLow)
		{
			// The low-half counterpart of MutateUuidHigh. The two calls are separate JNI calls,
			// not one atomic step, so another reader can see the UUID with only one half changed.
			const string __id = "mutateUuidLow.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uuidLow);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='startLibrary' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.flatbuffers.FlatBufferBuilder']]" />
		[Register ("startLibrary", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartLibrary (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		
		{
			// Opens a new table in the builder. The Add calls and EndLibrary that follow must use
			// this same builder.
			const string __id = "startLibrary.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// True if the library should be deemed as a user library (app lib), false if the library should be deemed a library installed or built by Apple.
		/// </summary>
		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='userLibrary' and count(parameter)=0]" />
		[Register ("userLibrary", "()Z", "")]
		public unsafe bool UserLibrary ()
		{
			// Returns the stored flag, or the schema default when the field is absent from the
			// buffer.
			const string __id = "userLibrary.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='uuidHigh' and count(parameter)=0]" />
		[Register ("uuidHigh", "()J", "")]
		public unsafe long UuidHigh ()
		{
			// High half as a signed long; combine it with UuidLow to rebuild the full identifier.
			const string __id = "uuidHigh.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Library.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Library']/method[@name='uuidLow' and count(parameter)=0]" />
		[Register ("uuidLow", "()J", "")]
		public unsafe long UuidLow ()
		{
			// Low half. For example, a high half of 0x1 and a low half of 0x2 give the combined
			// value 0x00000000000000010000000000000002.
			const string __id = "uuidLow.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}
	}
}
