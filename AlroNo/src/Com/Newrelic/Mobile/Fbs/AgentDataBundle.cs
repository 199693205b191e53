/*
 * Lets C# code build and read the Java FlatBuffers table com/newrelic/mobile/fbs/AgentDataBundle.
 * Each method packs its arguments into a stack-allocated JNI argument array and calls the Java
 * method whose name and signature appear in its string. Every lookup goes through the shared
 * _members table. To write a bundle, static members drive a FlatBufferBuilder: a vector offset
 * from CreateAgentDataVector goes either to AddAgentData, called between StartAgentDataBundle and
 * EndAgentDataBundle, or to CreateAgentDataBundle in one call. The resulting offset is then passed
 * to FinishAgentDataBundleBuffer. To read one, GetRootAsAgentDataBundle wraps the root table of a
 * ByteBuffer, and AgentDataLength and AgentData(j) walk its vector.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Mobile.Fbs {
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register("com/newrelic/mobile/fbs/AgentDataBundle", DoNotGenerateAcw=true)]
	public sealed class AgentDataBundle : global::Com.Newrelic.Com.Google.Flatbuffers.Table {
		/// <summary>
		/// The new modifier hides the base Table's class handle, so code in this class resolves to
		/// the AgentDataBundle Java class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table so calls dispatch against AgentDataBundle
		/// rather than the Table base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this object takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		internal AgentDataBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Created once for the type and used by every call below to find Java methods by the
		/// name-and-signature strings; a string that does not match the Java class fails only when
		/// that method is called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/AgentDataBundle", typeof (AgentDataBundle));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AgentDataBundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set, as when the runtime wraps an existing Java instance,
			// means no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor, adopts the returned
				// local reference as this object's handle, and then completes the pairing of the
				// managed and Java objects.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentDataBundle;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.AgentDataBundle __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			// A null buffer is passed to Java as a null reference instead of being rejected here;
			// every reference argument in this class is converted this way.
			__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// GetObject maps the returned local reference back to a managed AgentDataBundle and
			// takes ownership of that reference.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentDataBundle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentDataBundle;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Does the same work as __assign but returns nothing; _i is the table's position within
		/// _bb.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
		}

		[global::Android.Runtime.Register ("addAgentData", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddAgentData (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int agentDataOffset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (agentDataOffset);
			_members.StaticMethods.InvokeVoidMethod ("addAgentData.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", __args);
		}

		/// <summary>
		/// Passing obj lets Java fill an existing AgentData instead of allocating one; valid j runs
		/// from 0 to AgentDataLength() - 1.
		/// </summary>
		[global::Android.Runtime.Register ("agentData", "(Lcom/newrelic/mobile/fbs/AgentData;I)Lcom/newrelic/mobile/fbs/AgentData;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.AgentData? AgentData (global::Com.Newrelic.Mobile.Fbs.AgentData? obj, int j)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (j);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("agentData.(Lcom/newrelic/mobile/fbs/AgentData;I)Lcom/newrelic/mobile/fbs/AgentData;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same as the overload above, but always asks Java for a fresh AgentData.
		/// </summary>
		[global::Android.Runtime.Register ("agentData", "(I)Lcom/newrelic/mobile/fbs/AgentData;", "")]
		public unsafe global::Com.Newrelic.Mobile.Fbs.AgentData? AgentData (int j)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (j);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("agentData.(I)Lcom/newrelic/mobile/fbs/AgentData;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Gives the element count of the agentData vector, which bounds the j accepted by
		/// AgentData.
		/// </summary>
		[global::Android.Runtime.Register ("agentDataLength", "()I", "")]
		public unsafe int AgentDataLength ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("agentDataLength.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// One-call form of StartAgentDataBundle, AddAgentData and EndAgentDataBundle; it returns
		/// the table's offset in the builder.
		/// </summary>
		[global::Android.Runtime.Register ("createAgentDataBundle", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateAgentDataBundle (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int agentDataOffset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (agentDataOffset);
			var __rm = _members.StaticMethods.InvokeInt32Method ("createAgentDataBundle.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)I", __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("createAgentDataVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateAgentDataVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Copies data into a new Java int array for the call.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createAgentDataVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __rm;
			} finally {
				// Runs even if the call threw: any changes Java made are copied back into data,
				// then the local reference is freed. Both steps are skipped when data is null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Closes the table opened by StartAgentDataBundle and returns its offset, which is the
		/// value FinishAgentDataBundleBuffer expects.
		/// </summary>
		[global::Android.Runtime.Register ("endAgentDataBundle", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndAgentDataBundle (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method ("endAgentDataBundle.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)I", __args);
			return __rm;
		}

		/// <summary>
		/// Records offset as the buffer's root so GetRootAsAgentDataBundle can find the table when
		/// the buffer is read.
		/// </summary>
		[global::Android.Runtime.Register ("finishAgentDataBundleBuffer", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishAgentDataBundleBuffer (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (offset);
			_members.StaticMethods.InvokeVoidMethod ("finishAgentDataBundleBuffer.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", __args);
		}

		/// <summary>
		/// Wraps the root table of _bb in a new AgentDataBundle.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsAgentDataBundle", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentDataBundle;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.AgentDataBundle? GetRootAsAgentDataBundle (global::Java.Nio.ByteBuffer? _bb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentDataBundle> (_members.StaticMethods.InvokeObjectMethod ("getRootAsAgentDataBundle.(Ljava/nio/ByteBuffer;)Lcom/newrelic/mobile/fbs/AgentDataBundle;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same as the overload above, but reuses obj instead of allocating a new wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsAgentDataBundle", "(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/AgentDataBundle;)Lcom/newrelic/mobile/fbs/AgentDataBundle;", "")]
		public static unsafe global::Com.Newrelic.Mobile.Fbs.AgentDataBundle? GetRootAsAgentDataBundle (global::Java.Nio.ByteBuffer? _bb, global::Com.Newrelic.Mobile.Fbs.AgentDataBundle? obj)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Mobile.Fbs.AgentDataBundle> (_members.StaticMethods.InvokeObjectMethod ("getRootAsAgentDataBundle.(Ljava/nio/ByteBuffer;Lcom/newrelic/mobile/fbs/AgentDataBundle;)Lcom/newrelic/mobile/fbs/AgentDataBundle;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Opens a table in the builder; only AddAgentData calls belong between this and
		/// EndAgentDataBundle.
		/// </summary>
		[global::Android.Runtime.Register ("startAgentDataBundle", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartAgentDataBundle (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod ("startAgentDataBundle.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;)V", __args);
		}

		/// <summary>
		/// Opens a vector with room for numElems element offsets, for writing offsets one at a time
		/// instead of passing an array to CreateAgentDataVector.
		/// </summary>
		[global::Android.Runtime.Register ("startAgentDataVector", "(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartAgentDataVector (global::Com.Newrelic.Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod ("startAgentDataVector.(Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;I)V", __args);
		}

	}
}
