/*
 * Wraps a Java FlatBuffers builder class so managed code can drive it through JNI, and lets Java
 * call back into managed overrides. Each public method packs its arguments into a stack-allocated
 * JniArgumentValue buffer and invokes the Java method named by a "name.signature" id through the
 * shared _members table. Before the call it converts arrays, strings and objects to JNI
 * references, and afterwards it releases the local references it created. Each overridable method
 * is paired with a static handler getter that builds a cb_ delegate around an n_ method. When Java
 * calls that method on an instance of a managed subclass, the n_ method finds the managed wrapper
 * for the Java object and runs the virtual C# method. The wrapper keeps no builder state beyond
 * the static delegate cache, so any ordering among calls such as StartObject/EndObject or
 * StartVector/EndVector is left to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Com.Google.Flatbuffers
{
	/// <summary>
	/// Register ties this managed type to the Java class path. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this type itself, because the Java class already exists.
	/// </summary>
	[Register ("com/newrelic/com/google/flatbuffers/FlatBufferBuilder", DoNotGenerateAcw = true)]
	public class FlatBufferBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Per-class JNI lookup table shared by all instances. It resolves and caches the Java
		/// class and method IDs from the "name.signature" ids each wrapper method passes, so an id
		/// that matches no Java method is only detected when that method is first invoked.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/flatbuffers/FlatBufferBuilder", typeof (FlatBufferBuilder));

		/// <summary>
		/// Cached native-callback delegates, one per overridable Java overload. Each field starts
		/// null, is filled by its Get...Handler method the first time the runtime asks for it, and
		/// is then reused. The suffix encodes the JNI parameter codes (for example IZZ is int,
		/// boolean, boolean), which keeps overloads in separate fields.
		/// </summary>
		static Delegate cb_Nested_I;
		static Delegate cb_addBoolean_Z;
		static Delegate cb_addBoolean_IZZ;
		static Delegate cb_addByte_B;
		static Delegate cb_addByte_IBI;
		static Delegate cb_addDouble_D;
		static Delegate cb_addDouble_IDD;
		static Delegate cb_addFloat_F;
		static Delegate cb_addFloat_IFD;
		static Delegate cb_addInt_I;
		static Delegate cb_addInt_III;
		static Delegate cb_addLong_IJJ;
		static Delegate cb_addLong_J;
		static Delegate cb_addOffset_I;
		static Delegate cb_addOffset_III;
		static Delegate cb_addShort_ISI;
		static Delegate cb_addShort_S;
		static Delegate cb_addStruct_III;
		static Delegate cb_createByteVector_arrayB;
		/// <summary>
		/// The long name spells out the Table class parameter and the int array (arrayI), because a
		/// shorter suffix could not tell this overload apart from other vector methods.
		/// </summary>
		static Delegate cb_createSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayI;
		static Delegate cb_createString_Ljava_lang_CharSequence_;
		static Delegate cb_createString_Ljava_nio_ByteBuffer_;
		static Delegate cb_createUnintializedVector_III;
		static Delegate cb_createVectorOfTables_arrayI;
		static Delegate cb_dataBuffer;
		static Delegate cb_endObject;
		static Delegate cb_endVector;
		static Delegate cb_finish_I;
		static Delegate cb_finish_ILjava_lang_String_;
		static Delegate cb_finished;
		static Delegate cb_forceDefaults_Z;
		static Delegate cb_init_Ljava_nio_ByteBuffer_;
		static Delegate cb_notNested;
		static Delegate cb_offset;
		static Delegate cb_pad_I;
		static Delegate cb_prep_II;
		static Delegate cb_putBoolean_Z;
		static Delegate cb_putByte_B;
		static Delegate cb_putDouble_D;
		static Delegate cb_putFloat_F;
		static Delegate cb_putInt_I;
		static Delegate cb_putLong_J;
		static Delegate cb_putShort_S;
		static Delegate cb_required_II;
		static Delegate cb_sizedByteArray;
		static Delegate cb_sizedByteArray_II;
		static Delegate cb_slot_I;
		static Delegate cb_startObject_I;
		static Delegate cb_startVector_III;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type held by _members. The property
		/// only borrows this handle and does not own it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets base Java.Lang.Object code reach this class's member table instead of the base's,
		/// so helpers in the base resolve methods against this Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref, exposed to the base class as the Java class this wrapper
		/// level binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. For an instance of a managed subclass, GetType()
		/// differs from this value.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating a Java object. The runtime takes
		/// this path when it wraps references returned from Java, such as the builder returned by
		/// ForceDefaults and Init. transfer decides whether the wrapper takes ownership of that
		/// reference.
		/// </summary>
		protected FlatBufferBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parameterless constructor with JNI signature ()V. It first allocates the Java object,
		/// then adopts its handle, then runs the Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe FlatBufferBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero handle means the Java peer already exists, for example when Java created
			// the object and is activating a managed subclass. In that case a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() rather than a fixed type lets a managed subclass be created
			// through its own Java class. __r is a local reference to the new Java object, which
			// is not yet constructed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands that local reference to this wrapper, which turns it into the
			// handle it keeps. The reference must not be deleted separately afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor matching __id on the object just allocated. Only after
			// this call is the Java side initialised.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Follows the same three steps as the parameterless constructor, and forwards initial_size
		/// as the single JNI int argument of (I)V.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public unsafe FlatBufferBuilder (int initial_size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(I)V";
			if (Handle != IntPtr.Zero)
				return;
			// One slot because the signature has one parameter. The stack buffer lives only for
			// this call, which is enough because both the start and the finish steps receive it
			// before the constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initial_size);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Builds on a caller-supplied Java ByteBuffer. A null existing_bb is sent as a null JNI
		/// reference, and the Java constructor decides what happens then.
		/// </summary>
		[Register (".ctor", "(Ljava/nio/ByteBuffer;)V", "")]
		public unsafe FlatBufferBuilder (global::Java.Nio.ByteBuffer existing_bb) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/nio/ByteBuffer;)V";
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The buffer's own handle is passed without making a new local reference, so nothing
			// has to be released afterwards. The cast reaches the Handle property of
			// Java.Lang.Object.
			__args [0] = new JniArgumentValue ((existing_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) existing_bb).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Handler getter named in the Register attribute of Nested. The runtime calls it when
		/// registering native methods for a managed subclass, and the delegate is built once and
		/// kept in cb_Nested_I.
		/// </summary>
		static Delegate GetNested_IHandler ()
		{
			if (cb_Nested_I == null)
				cb_Nested_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_Nested_I));
			return cb_Nested_I;
		}

		/// <summary>
		/// Entry point Java uses for a managed override. jnienv and native__this come from JNI, and
		/// obj is the Java int argument.
		/// </summary>
		static void n_Nested_I (IntPtr jnienv, IntPtr native__this, int obj)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame. The managed
			// peer is looked up or created without taking over that reference.
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a managed subclass runs instead of this class's
			// JNI call, which would otherwise loop back to Java.
			__this.Nested (obj);
		}

		/// <summary>
		/// Registered under the Java name "Nested", which starts with a capital letter unlike the
		/// other methods here. __id must repeat that spelling exactly for the lookup to succeed.
		/// </summary>
		[Register ("Nested", "(I)V", "GetNested_IHandler")]
		public virtual unsafe void Nested (int obj)
		{
			// The id has the form "name.signature". _members uses it to find the Java method ID
			// and cache it.
			const string __id = "Nested.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj);
			// Virtual dispatch on the Java side, so an override in a Java subclass, or in the Java
			// class of a managed subclass, receives the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, bool&gt; follows the JNI callback shape:
		/// environment pointer, object reference, then the boolean, with no return value.
		/// </summary>
		static Delegate GetAddBoolean_ZHandler ()
		{
			if (cb_addBoolean_Z == null)
				cb_addBoolean_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_AddBoolean_Z));
			return cb_addBoolean_Z;
		}

		/// <summary>
		/// Callback for the one-argument AddBoolean. It forwards x to the managed overload with the
		/// same parameter list, not to the three-argument one.
		/// </summary>
		static void n_AddBoolean_Z (IntPtr jnienv, IntPtr native__this, bool x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBoolean (x);
		}

		/// <summary>
		/// Z is the JNI code for Java boolean. The two AddBoolean overloads differ on the Java side
		/// only by signature, so each has its own id and its own handler.
		/// </summary>
		[Register ("addBoolean", "(Z)V", "GetAddBoolean_ZHandler")]
		public virtual unsafe void AddBoolean (bool x)
		{
			const string __id = "addBoolean.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue turns the C# bool into the JNI boolean slot of the buffer.
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Three-argument variant. After the two JNI pointers, the delegate carries int, bool, bool
		/// in the same order as the signature IZZ.
		/// </summary>
		static Delegate GetAddBoolean_IZZHandler ()
		{
			if (cb_addBoolean_IZZ == null)
				cb_addBoolean_IZZ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, bool, bool> (n_AddBoolean_IZZ));
			return cb_addBoolean_IZZ;
		}

		/// <summary>
		/// o, x and d are passed through unchanged and in order. Swapping any two would send a
		/// value to the wrong Java parameter without any error, because two of them share the type
		/// bool.
		/// </summary>
		static void n_AddBoolean_IZZ (IntPtr jnienv, IntPtr native__this, int o, bool x, bool d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBoolean (o, x, d);
		}

		/// <summary>
		/// (IZZ)V takes one int and two booleans and returns void.
		/// </summary>
		[Register ("addBoolean", "(IZZ)V", "GetAddBoolean_IZZHandler")]
		public virtual unsafe void AddBoolean (int o, bool x, bool d)
		{
			const string __id = "addBoolean.(IZZ)V";
			// Three slots, one per JNI parameter. The index of each slot must match the
			// parameter's position in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The delegate uses sbyte because the JNI byte code B stands for the signed Java byte,
		/// range -128 to 127.
		/// </summary>
		static Delegate GetAddByte_BHandler ()
		{
			if (cb_addByte_B == null)
				cb_addByte_B = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, sbyte> (n_AddByte_B));
			return cb_addByte_B;
		}

		/// <summary>
		/// Java calls this for a managed override of the one-argument AddByte. x already arrives as
		/// a signed value.
		/// </summary>
		static void n_AddByte_B (IntPtr jnienv, IntPtr native__this, sbyte x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddByte (x);
		}

		/// <summary>
		/// Because x is sbyte, unsigned data must be converted first. For example, 200 is passed as
		/// (sbyte)-56, which has the same bit pattern, since 200 - 256 = -56.
		/// </summary>
		[Register ("addByte", "(B)V", "GetAddByte_BHandler")]
		public virtual unsafe void AddByte (sbyte x)
		{
			const string __id = "addByte.(B)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for (IBI)V. The delegate lists int, sbyte, int, so the third value is an int and
		/// not a byte.
		/// </summary>
		static Delegate GetAddByte_IBIHandler ()
		{
			if (cb_addByte_IBI == null)
				cb_addByte_IBI = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, sbyte, int> (n_AddByte_IBI));
			return cb_addByte_IBI;
		}

		/// <summary>
		/// Forwards o, the byte x and the int d unchanged to the managed three-argument overload.
		/// </summary>
		static void n_AddByte_IBI (IntPtr jnienv, IntPtr native__this, int o, sbyte x, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddByte (o, x, d);
		}

		/// <summary>
		/// Here d is an int even though x is a byte. In AddBoolean, by contrast, d has the same
		/// type as the value.
		/// </summary>
		[Register ("addByte", "(IBI)V", "GetAddByte_IBIHandler")]
		public virtual unsafe void AddByte (int o, sbyte x, int d)
		{
			const string __id = "addByte.(IBI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// D is the JNI code for Java double. The 64-bit value crosses JNI unchanged.
		/// </summary>
		static Delegate GetAddDouble_DHandler ()
		{
			if (cb_addDouble_D == null)
				cb_addDouble_D = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, double> (n_AddDouble_D));
			return cb_addDouble_D;
		}

		/// <summary>
		/// Native entry for overrides of the single-double AddDouble. The managed peer is looked up
		/// without taking over native__this.
		/// </summary>
		static void n_AddDouble_D (IntPtr jnienv, IntPtr native__this, double x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddDouble (x);
		}

		/// <summary>
		/// Single-argument overload with signature (D)V.
		/// </summary>
		[Register ("addDouble", "(D)V", "GetAddDouble_DHandler")]
		public virtual unsafe void AddDouble (double x)
		{
			const string __id = "addDouble.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for (IDD)V. The delegate carries an int and then two doubles.
		/// </summary>
		static Delegate GetAddDouble_IDDHandler ()
		{
			if (cb_addDouble_IDD == null)
				cb_addDouble_IDD = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, double, double> (n_AddDouble_IDD));
			return cb_addDouble_IDD;
		}

		/// <summary>
		/// Passes o, x and d straight to the managed three-argument AddDouble.
		/// </summary>
		static void n_AddDouble_IDD (IntPtr jnienv, IntPtr native__this, int o, double x, double d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddDouble (o, x, d);
		}

		/// <summary>
		/// (IDD)V: an int followed by two doubles, returning void.
		/// </summary>
		[Register ("addDouble", "(IDD)V", "GetAddDouble_IDDHandler")]
		public virtual unsafe void AddDouble (int o, double x, double d)
		{
			const string __id = "addDouble.(IDD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// F is the JNI code for the 32-bit Java float.
		/// </summary>
		static Delegate GetAddFloat_FHandler ()
		{
			if (cb_addFloat_F == null)
				cb_addFloat_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_AddFloat_F));
			return cb_addFloat_F;
		}

		/// <summary>
		/// Native entry for overrides of AddFloat(float). It dispatches to the virtual managed
		/// method.
		/// </summary>
		static void n_AddFloat_F (IntPtr jnienv, IntPtr native__this, float x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFloat (x);
		}

		/// <summary>
		/// Single-argument float overload with signature (F)V.
		/// </summary>
		[Register ("addFloat", "(F)V", "GetAddFloat_FHandler")]
		public virtual unsafe void AddFloat (float x)
		{
			const string __id = "addFloat.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for (IFD)V. The value is a float but the third argument is a double, so the
		/// delegate type lists double for d.
		/// </summary>
		static Delegate GetAddFloat_IFDHandler ()
		{
			if (cb_addFloat_IFD == null)
				cb_addFloat_IFD = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, float, double> (n_AddFloat_IFD));
			return cb_addFloat_IFD;
		}

		/// <summary>
		/// Forwards o, the float x and the double d in signature order.
		/// </summary>
		static void n_AddFloat_IFD (IntPtr jnienv, IntPtr native__this, int o, float x, double d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFloat (o, x, d);
		}

		/// <summary>
		/// Because d is a double, a float default widens to double when passed. For example, 0.1f
		/// arrives as 0.100000001490116…, not exactly 0.1.
		/// </summary>
		[Register ("addFloat", "(IFD)V", "GetAddFloat_IFDHandler")]
		public virtual unsafe void AddFloat (int o, float x, double d)
		{
			const string __id = "addFloat.(IFD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the one-int AddInt. Its delegate shape matches that of Nested and Slot, so
		/// the separate cb_ fields are what keep them apart.
		/// </summary>
		static Delegate GetAddInt_IHandler ()
		{
			if (cb_addInt_I == null)
				cb_addInt_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_AddInt_I));
			return cb_addInt_I;
		}

		/// <summary>
		/// Native entry for overrides of AddInt(int).
		/// </summary>
		static void n_AddInt_I (IntPtr jnienv, IntPtr native__this, int x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddInt (x);
		}

		/// <summary>
		/// (I)V, one Java int.
		/// </summary>
		[Register ("addInt", "(I)V", "GetAddInt_IHandler")]
		public virtual unsafe void AddInt (int x)
		{
			const string __id = "addInt.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for (III)V. All three arguments are ints, so only their order tells them apart.
		/// </summary>
		static Delegate GetAddInt_IIIHandler ()
		{
			if (cb_addInt_III == null)
				cb_addInt_III = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int> (n_AddInt_III));
			return cb_addInt_III;
		}

		/// <summary>
		/// o, x and d keep their order. Mixing them up compiles without error because all three
		/// share one type.
		/// </summary>
		static void n_AddInt_III (IntPtr jnienv, IntPtr native__this, int o, int x, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddInt (o, x, d);
		}

		/// <summary>
		/// Three-int overload. It shares the (III)V signature with AddOffset and AddStruct, but has
		/// its own Java name.
		/// </summary>
		[Register ("addInt", "(III)V", "GetAddInt_IIIHandler")]
		public virtual unsafe void AddInt (int o, int x, int d)
		{
			const string __id = "addInt.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// J is the JNI code for the 64-bit Java long. The delegate carries int, long, long.
		/// </summary>
		static Delegate GetAddLong_IJJHandler ()
		{
			if (cb_addLong_IJJ == null)
				cb_addLong_IJJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, long, long> (n_AddLong_IJJ));
			return cb_addLong_IJJ;
		}

		/// <summary>
		/// Forwards o, x and d to the managed three-argument AddLong.
		/// </summary>
		static void n_AddLong_IJJ (IntPtr jnienv, IntPtr native__this, int o, long x, long d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLong (o, x, d);
		}

		/// <summary>
		/// (IJJ)V: an int followed by two longs. The long slots hold the full 64-bit value.
		/// </summary>
		[Register ("addLong", "(IJJ)V", "GetAddLong_IJJHandler")]
		public virtual unsafe void AddLong (int o, long x, long d)
		{
			const string __id = "addLong.(IJJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the single-long AddLong.
		/// </summary>
		static Delegate GetAddLong_JHandler ()
		{
			if (cb_addLong_J == null)
				cb_addLong_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_AddLong_J));
			return cb_addLong_J;
		}

		/// <summary>
		/// Native entry for overrides of AddLong(long).
		/// </summary>
		static void n_AddLong_J (IntPtr jnienv, IntPtr native__this, long x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLong (x);
		}

		/// <summary>
		/// (J)V. Unlike the other Add overload pairs, the long pair is declared with the
		/// three-argument form first.
		/// </summary>
		[Register ("addLong", "(J)V", "GetAddLong_JHandler")]
		public virtual unsafe void AddLong (long x)
		{
			const string __id = "addLong.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the one-int AddOffset. off is carried as a plain int, just like the int
		/// results returned by CreateString, EndObject and the other int-returning methods.
		/// </summary>
		static Delegate GetAddOffset_IHandler ()
		{
			if (cb_addOffset_I == null)
				cb_addOffset_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_AddOffset_I));
			return cb_addOffset_I;
		}

		/// <summary>
		/// Native entry for overrides of AddOffset(int).
		/// </summary>
		static void n_AddOffset_I (IntPtr jnienv, IntPtr native__this, int off)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOffset (off);
		}

		/// <summary>
		/// (I)V. off is passed through with no range check on the managed side.
		/// </summary>
		[Register ("addOffset", "(I)V", "GetAddOffset_IHandler")]
		public virtual unsafe void AddOffset (int off)
		{
			const string __id = "addOffset.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (off);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the three-int AddOffset.
		/// </summary>
		static Delegate GetAddOffset_IIIHandler ()
		{
			if (cb_addOffset_III == null)
				cb_addOffset_III = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int> (n_AddOffset_III));
			return cb_addOffset_III;
		}

		/// <summary>
		/// Forwards o, x and d unchanged.
		/// </summary>
		static void n_AddOffset_III (IntPtr jnienv, IntPtr native__this, int o, int x, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOffset (o, x, d);
		}

		/// <summary>
		/// (III)V, three Java ints in order.
		/// </summary>
		[Register ("addOffset", "(III)V", "GetAddOffset_IIIHandler")]
		public virtual unsafe void AddOffset (int o, int x, int d)
		{
			const string __id = "addOffset.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for (ISI)V. The delegate carries int, short, int, so the default d is an int
		/// while x is a short.
		/// </summary>
		static Delegate GetAddShort_ISIHandler ()
		{
			if (cb_addShort_ISI == null)
				cb_addShort_ISI = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, short, int> (n_AddShort_ISI));
			return cb_addShort_ISI;
		}

		/// <summary>
		/// Forwards o, the short x and the int d to the managed overload.
		/// </summary>
		static void n_AddShort_ISI (IntPtr jnienv, IntPtr native__this, int o, short x, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddShort (o, x, d);
		}

		/// <summary>
		/// Java short is 16-bit signed, range -32768 to 32767. For example, 40000 does not fit and
		/// would have to be cast, which wraps it to -25536.
		/// </summary>
		[Register ("addShort", "(ISI)V", "GetAddShort_ISIHandler")]
		public virtual unsafe void AddShort (int o, short x, int d)
		{
			const string __id = "addShort.(ISI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (o);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the single-short AddShort.
		/// </summary>
		static Delegate GetAddShort_SHandler ()
		{
			if (cb_addShort_S == null)
				cb_addShort_S = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, short> (n_AddShort_S));
			return cb_addShort_S;
		}

		/// <summary>
		/// Native entry for overrides of AddShort(short).
		/// </summary>
		static void n_AddShort_S (IntPtr jnienv, IntPtr native__this, short x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddShort (x);
		}

		/// <summary>
		/// (S)V, one 16-bit signed value.
		/// </summary>
		[Register ("addShort", "(S)V", "GetAddShort_SHandler")]
		public virtual unsafe void AddShort (short x)
		{
			const string __id = "addShort.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for (III)V. Its parameter names are voffset, x and d.
		/// </summary>
		static Delegate GetAddStruct_IIIHandler ()
		{
			if (cb_addStruct_III == null)
				cb_addStruct_III = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int> (n_AddStruct_III));
			return cb_addStruct_III;
		}

		/// <summary>
		/// Forwards voffset, x and d in order to the managed AddStruct.
		/// </summary>
		static void n_AddStruct_III (IntPtr jnienv, IntPtr native__this, int voffset, int x, int d)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddStruct (voffset, x, d);
		}

		/// <summary>
		/// All three arguments are ints. x is an int here, not an object reference, so nothing has
		/// to be converted or released.
		/// </summary>
		[Register ("addStruct", "(III)V", "GetAddStruct_IIIHandler")]
		public virtual unsafe void AddStruct (int voffset, int x, int d)
		{
			const string __id = "addStruct.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (voffset);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The delegate returns int because createByteVector has signature ([B)I. The array arrives
		/// as a JNI reference in an IntPtr.
		/// </summary>
		static Delegate GetCreateByteVector_arrayBHandler ()
		{
			if (cb_createByteVector_arrayB == null)
				cb_createByteVector_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CreateByteVector_arrayB));
			return cb_createByteVector_arrayB;
		}

		static int n_CreateByteVector_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arr)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's contents into a new managed byte[]. arr may be
			// null, which the check below allows for.
			var arr = (byte[]) JNIEnv.GetArray (native_arr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override works on the managed copy, not on the Java array itself.
			int __ret = __this.CreateByteVector (arr);
			// Copies the managed array back so that changes made by the override reach the Java
			// array the Java caller holds. Skipped when there is no array.
			if (arr != null)
				JNIEnv.CopyArray (arr, native_arr);
			return __ret;
		}

		/// <summary>
		/// ([B)I: a byte array in, an int out.
		/// </summary>
		[Register ("createByteVector", "([B)I", "GetCreateByteVector_arrayBHandler")]
		public virtual unsafe int CreateByteVector (byte[] arr)
		{
			const string __id = "createByteVector.([B)I";
			// NewArray creates a new Java byte array that holds a copy of arr. The Java method
			// sees that copy, not the managed array.
			IntPtr native_arr = JNIEnv.NewArray (arr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arr);
				// The int result is only handed back after the finally block has run.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// When arr is null there is nothing to copy back or release.
				if (arr != null) {
					// Copies the Java array back into arr, so writes the Java method made show up
					// in the caller's array. For a 4-byte arr, all 4 bytes are copied back.
					JNIEnv.CopyArray (native_arr, arr);
					// Releases the local reference. Without this, each call would keep a slot in
					// the thread's JNI local reference table until control returns to Java.
					JNIEnv.DeleteLocalRef (native_arr);
				}
			}
		}

		/// <summary>
		/// Handler for createSortedVectorOfTables. The delegate takes two references (the object
		/// and the int array) and returns int.
		/// </summary>
		static Delegate GetCreateSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayIHandler ()
		{
			if (cb_createSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayI == null)
				cb_createSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int> (n_CreateSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayI));
			return cb_createSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayI;
		}

		static int n_CreateSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_obj, IntPtr native_offsets)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The object is looked up as a plain Java.Lang.Object because the Java parameter is a
			// type variable.
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			// offsets becomes a managed copy of the Java int array. It is written back after the
			// override returns.
			var offsets = (int[]) JNIEnv.GetArray (native_offsets, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.CreateSortedVectorOfTables (obj, offsets);
			// Copies back any reordering or change the override made, so the Java caller's array
			// reflects it.
			if (offsets != null)
				JNIEnv.CopyArray (offsets, native_offsets);
			return __ret;
		}

		/// <summary>
		/// The signature still names the Table class for obj, so obj is expected to be a Table
		/// instance even though C# only types it as Java.Lang.Object.
		/// </summary>
		[Register ("createSortedVectorOfTables", "(Lcom/newrelic/com/google/flatbuffers/Table;[I)I", "GetCreateSortedVectorOfTables_Lcom_newrelic_com_google_flatbuffers_Table_arrayIHandler")]
		[JavaTypeParameters (new string [] { "T extends com.newrelic.com.google.flatbuffers.Table" })]
		public virtual unsafe int CreateSortedVectorOfTables (global::Java.Lang.Object obj, int[] offsets)
		{
			const string __id = "createSortedVectorOfTables.(Lcom/newrelic/com/google/flatbuffers/Table;[I)I";
			// ToLocalJniHandle creates a new local reference for obj, which the finally block
			// releases.
			IntPtr native_obj = JNIEnv.ToLocalJniHandle (obj);
			// Copies offsets into a new Java int array.
			IntPtr native_offsets = JNIEnv.NewArray (offsets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (native_offsets);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Released whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_obj);
				// With a null offsets array there is no Java array, so the copy-back and the
				// release are both skipped.
				if (offsets != null) {
					// Writes the Java array back into offsets, so any change the Java method made
					// to the array's order or contents is visible to the caller.
					JNIEnv.CopyArray (native_offsets, offsets);
					JNIEnv.DeleteLocalRef (native_offsets);
				}
			}
		}

		/// <summary>
		/// Handler for the CharSequence overload of createString. The string reference arrives as
		/// an IntPtr and an int is returned.
		/// </summary>
		static Delegate GetCreateString_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_createString_Ljava_lang_CharSequence_ == null)
				cb_createString_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CreateString_Ljava_lang_CharSequence_));
			return cb_createString_Ljava_lang_CharSequence_;
		}

		static int n_CreateString_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// s is looked up through the ICharSequence interface wrapper, since the Java parameter
			// type is an interface.
			var s = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual ICharSequence overload, not to the C# string overload.
			return __this.CreateString (s);
		}

		/// <summary>
		/// Main string entry point. The string overload below wraps a C# string and calls this
		/// method.
		/// </summary>
		[Register ("createString", "(Ljava/lang/CharSequence;)I", "GetCreateString_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe int CreateString (global::Java.Lang.ICharSequence s)
		{
			const string __id = "createString.(Ljava/lang/CharSequence;)I";
			// CharSequence.ToLocalJniHandle yields a local reference for s, which is released in
			// the finally block.
			IntPtr native_s = CharSequence.ToLocalJniHandle (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Released even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <summary>
		/// Convenience overload without Register, so Java never calls it and it has no handler. It
		/// wraps a C# string in a Java.Lang.String first.
		/// </summary>
		public int CreateString (string s)
		{
			// null stays null and is passed on as a null reference, so no Java string is created
			// for it.
			var jls_s = s == null ? null : new global::Java.Lang.String (s);
			// The cast picks the ICharSequence overload from among the CreateString overloads.
			int __result = CreateString ((global::Java.Lang.ICharSequence) jls_s);
			// Disposing frees the Java string's reference now rather than at garbage collection.
			// The result is already held in __result.
			if (jls_s != null)
				jls_s.Dispose ();
			return __result;
		}

		/// <summary>
		/// Handler for the ByteBuffer overload of createString.
		/// </summary>
		static Delegate GetCreateString_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_createString_Ljava_nio_ByteBuffer_ == null)
				cb_createString_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CreateString_Ljava_nio_ByteBuffer_));
			return cb_createString_Ljava_nio_ByteBuffer_;
		}

		static int n_CreateString_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer is looked up as a Java.Nio.ByteBuffer wrapper without taking over the
			// reference.
			var s = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_s, JniHandleOwnership.DoNotTransfer);
			return __this.CreateString (s);
		}

		/// <summary>
		/// ByteBuffer overload with signature (Ljava/nio/ByteBuffer;)I.
		/// </summary>
		[Register ("createString", "(Ljava/nio/ByteBuffer;)I", "GetCreateString_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe int CreateString (global::Java.Nio.ByteBuffer s)
		{
			const string __id = "createString.(Ljava/nio/ByteBuffer;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the buffer's existing handle, or a null reference when s is null. No local
			// reference is made, so none is deleted.
			__args [0] = new JniArgumentValue ((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Handler for createUnintializedVector. The delegate returns IntPtr because the Java
		/// result is a ByteBuffer reference.
		/// </summary>
		static Delegate GetCreateUnintializedVector_IIIHandler ()
		{
			if (cb_createUnintializedVector_III == null)
				cb_createUnintializedVector_III = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, int, IntPtr> (n_CreateUnintializedVector_III));
			return cb_createUnintializedVector_III;
		}

		static IntPtr n_CreateUnintializedVector_III (IntPtr jnienv, IntPtr native__this, int elem_size, int num_elems, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a fresh local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateUnintializedVector (elem_size, num_elems, alignment));
		}

		/// <summary>
		/// The name is spelled exactly like the Java method. Changing it in __id or Register would
		/// break the method lookup.
		/// </summary>
		[Register ("createUnintializedVector", "(III)Ljava/nio/ByteBuffer;", "GetCreateUnintializedVector_IIIHandler")]
		public virtual unsafe global::Java.Nio.ByteBuffer CreateUnintializedVector (int elem_size, int num_elems, int alignment)
		{
			const string __id = "createUnintializedVector.(III)Ljava/nio/ByteBuffer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (elem_size);
			__args [1] = new JniArgumentValue (num_elems);
			__args [2] = new JniArgumentValue (alignment);
			// InvokeVirtualObjectMethod returns a local reference to the Java ByteBuffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the wrapper ownership of that local reference. GetObject can
			// hand back an existing wrapper if one already exists for the same Java object.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for createVectorOfTables. One int-array reference in, int out.
		/// </summary>
		static Delegate GetCreateVectorOfTables_arrayIHandler ()
		{
			if (cb_createVectorOfTables_arrayI == null)
				cb_createVectorOfTables_arrayI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CreateVectorOfTables_arrayI));
			return cb_createVectorOfTables_arrayI;
		}

		static int n_CreateVectorOfTables_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_offsets)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java int array that the override receives.
			var offsets = (int[]) JNIEnv.GetArray (native_offsets, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.CreateVectorOfTables (offsets);
			// Copies the override's changes back to the Java array. Skipped when there was no
			// array.
			if (offsets != null)
				JNIEnv.CopyArray (offsets, native_offsets);
			return __ret;
		}

		/// <summary>
		/// ([I)I: an int array in, an int out.
		/// </summary>
		[Register ("createVectorOfTables", "([I)I", "GetCreateVectorOfTables_arrayIHandler")]
		public virtual unsafe int CreateVectorOfTables (int[] offsets)
		{
			const string __id = "createVectorOfTables.([I)I";
			// A new Java int array holds a copy of offsets. For a three-element offsets, all three
			// ints are copied.
			IntPtr native_offsets = JNIEnv.NewArray (offsets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_offsets);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// A null offsets created no Java array, so nothing is copied back or released.
				if (offsets != null) {
					JNIEnv.CopyArray (native_offsets, offsets);
					JNIEnv.DeleteLocalRef (native_offsets);
				}
			}
		}

		/// <summary>
		/// Handler for dataBuffer. The delegate takes no argument and returns the buffer reference.
		/// </summary>
		static Delegate GetDataBufferHandler ()
		{
			if (cb_dataBuffer == null)
				cb_dataBuffer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_DataBuffer));
			return cb_dataBuffer;
		}

		static IntPtr n_DataBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the buffer so Java owns what it receives.
			return JNIEnv.ToLocalJniHandle (__this.DataBuffer ());
		}

		/// <summary>
		/// Returns the Java ByteBuffer wrapped for managed use.
		/// </summary>
		[Register ("dataBuffer", "()Ljava/nio/ByteBuffer;", "GetDataBufferHandler")]
		public virtual unsafe global::Java.Nio.ByteBuffer DataBuffer ()
		{
			const string __id = "dataBuffer.()Ljava/nio/ByteBuffer;";
			// null is passed instead of an argument buffer because the signature
			// ()Ljava/nio/ByteBuffer; has no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for endObject. No arguments, int result.
		/// </summary>
		static Delegate GetEndObjectHandler ()
		{
			if (cb_endObject == null)
				cb_endObject = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_EndObject));
			return cb_endObject;
		}

		static int n_EndObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int is returned to Java directly, since ints need no conversion.
			return __this.EndObject ();
		}

		/// <summary>
		/// ()I. The int result comes straight back from the JNI call.
		/// </summary>
		[Register ("endObject", "()I", "GetEndObjectHandler")]
		public virtual unsafe int EndObject ()
		{
			const string __id = "endObject.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler for endVector. Same shape as endObject, but it has its own cache field and id.
		/// </summary>
		static Delegate GetEndVectorHandler ()
		{
			if (cb_endVector == null)
				cb_endVector = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_EndVector));
			return cb_endVector;
		}

		static int n_EndVector (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndVector ();
		}

		/// <summary>
		/// ()I, no arguments, int result.
		/// </summary>
		[Register ("endVector", "()I", "GetEndVectorHandler")]
		public virtual unsafe int EndVector ()
		{
			const string __id = "endVector.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler for the one-int finish.
		/// </summary>
		static Delegate GetFinish_IHandler ()
		{
			if (cb_finish_I == null)
				cb_finish_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_Finish_I));
			return cb_finish_I;
		}

		/// <summary>
		/// root_table is forwarded as is to the managed Finish.
		/// </summary>
		static void n_Finish_I (IntPtr jnienv, IntPtr native__this, int root_table)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish (root_table);
		}

		/// <summary>
		/// (I)V. It is kept apart from the two-argument Finish only by signature.
		/// </summary>
		[Register ("finish", "(I)V", "GetFinish_IHandler")]
		public virtual unsafe void Finish (int root_table)
		{
			const string __id = "finish.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (root_table);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for finish with an extra Java String argument.
		/// </summary>
		static Delegate GetFinish_ILjava_lang_String_Handler ()
		{
			if (cb_finish_ILjava_lang_String_ == null)
				cb_finish_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr> (n_Finish_ILjava_lang_String_));
			return cb_finish_ILjava_lang_String_;
		}

		static void n_Finish_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int root_table, IntPtr native_file_identifier)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString converts the Java string to a C# string. The handle is only borrowed, so
			// it is not deleted here.
			var file_identifier = JNIEnv.GetString (native_file_identifier, JniHandleOwnership.DoNotTransfer);
			__this.Finish (root_table, file_identifier);
		}

		/// <summary>
		/// (ILjava/lang/String;)V: an int and a Java string.
		/// </summary>
		[Register ("finish", "(ILjava/lang/String;)V", "GetFinish_ILjava_lang_String_Handler")]
		public virtual unsafe void Finish (int root_table, string file_identifier)
		{
			const string __id = "finish.(ILjava/lang/String;)V";
			// NewString creates a Java string as a local reference, which the finally block
			// releases even if Java throws.
			IntPtr native_file_identifier = JNIEnv.NewString (file_identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (root_table);
				__args [1] = new JniArgumentValue (native_file_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_file_identifier);
			}
		}

		/// <summary>
		/// Handler for finished. The delegate takes only the two JNI pointers.
		/// </summary>
		static Delegate GetFinishedHandler ()
		{
			if (cb_finished == null)
				cb_finished = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Finished));
			return cb_finished;
		}

		static void n_Finished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finished ();
		}

		/// <summary>
		/// ()V, with no arguments and no result. Anything the Java method does is reported only by
		/// return or exception.
		/// </summary>
		[Register ("finished", "()V", "GetFinishedHandler")]
		public virtual unsafe void Finished ()
		{
			const string __id = "finished.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for forceDefaults. The delegate returns IntPtr because the Java method returns a
		/// builder reference.
		/// </summary>
		static Delegate GetForceDefaults_ZHandler ()
		{
			if (cb_forceDefaults_Z == null)
				cb_forceDefaults_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, IntPtr> (n_ForceDefaults_Z));
			return cb_forceDefaults_Z;
		}

		static IntPtr n_ForceDefaults_Z (IntPtr jnienv, IntPtr native__this, bool forceDefaults)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned builder goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ForceDefaults (forceDefaults));
		}

		/// <summary>
		/// Returns a FlatBufferBuilder, so calls can be chained. Whether it is this same object is
		/// up to the Java method, and GetObject reuses the existing wrapper when it is.
		/// </summary>
		[Register ("forceDefaults", "(Z)Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;", "GetForceDefaults_ZHandler")]
		public virtual unsafe FlatBufferBuilder ForceDefaults (bool forceDefaults)
		{
			const string __id = "forceDefaults.(Z)Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceDefaults);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<FlatBufferBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for init. One buffer reference in, one builder reference out.
		/// </summary>
		static Delegate GetInit_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_init_Ljava_nio_ByteBuffer_ == null)
				cb_init_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Init_Ljava_nio_ByteBuffer_));
			return cb_init_Ljava_nio_ByteBuffer_;
		}

		static IntPtr n_Init_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_existing_bb)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// existing_bb is looked up as a ByteBuffer wrapper without taking over the reference.
			var existing_bb = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_existing_bb, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Init (existing_bb));
		}

		/// <summary>
		/// Has the same argument as the ByteBuffer constructor, but it is called on an existing
		/// builder and returns a builder.
		/// </summary>
		[Register ("init", "(Ljava/nio/ByteBuffer;)Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;", "GetInit_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe FlatBufferBuilder Init (global::Java.Nio.ByteBuffer existing_bb)
		{
			const string __id = "init.(Ljava/nio/ByteBuffer;)Lcom/newrelic/com/google/flatbuffers/FlatBufferBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the buffer's handle directly, or a null reference for a null argument, with
			// no local reference to free.
			__args [0] = new JniArgumentValue ((existing_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) existing_bb).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes ownership of the returned builder reference.
			return global::Java.Lang.Object.GetObject<FlatBufferBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for notNested. Two-pointer delegate with no return value.
		/// </summary>
		static Delegate GetNotNestedHandler ()
		{
			if (cb_notNested == null)
				cb_notNested = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_NotNested));
			return cb_notNested;
		}

		static void n_NotNested (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotNested ();
		}

		/// <summary>
		/// ()V. The call reports its outcome only by returning normally or throwing.
		/// </summary>
		[Register ("notNested", "()V", "GetNotNestedHandler")]
		public virtual unsafe void NotNested ()
		{
			const string __id = "notNested.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for offset. No arguments, int result.
		/// </summary>
		static Delegate GetOffsetHandler ()
		{
			if (cb_offset == null)
				cb_offset = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Offset));
			return cb_offset;
		}

		static int n_Offset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Offset ();
		}

		/// <summary>
		/// ()I. The int comes straight from the Java method.
		/// </summary>
		[Register ("offset", "()I", "GetOffsetHandler")]
		public virtual unsafe int Offset ()
		{
			const string __id = "offset.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler for pad. byte_size is the only argument.
		/// </summary>
		static Delegate GetPad_IHandler ()
		{
			if (cb_pad_I == null)
				cb_pad_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_Pad_I));
			return cb_pad_I;
		}

		static void n_Pad_I (IntPtr jnienv, IntPtr native__this, int byte_size)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pad (byte_size);
		}

		/// <summary>
		/// (I)V. byte_size is forwarded with no check on the managed side.
		/// </summary>
		[Register ("pad", "(I)V", "GetPad_IHandler")]
		public virtual unsafe void Pad (int byte_size)
		{
			const string __id = "pad.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (byte_size);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for prep. The delegate carries two ints, size then additional_bytes.
		/// </summary>
		static Delegate GetPrep_IIHandler ()
		{
			if (cb_prep_II == null)
				cb_prep_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_Prep_II));
			return cb_prep_II;
		}

		/// <summary>
		/// The two ints keep their order. Swapping them compiles without error because both are
		/// ints.
		/// </summary>
		static void n_Prep_II (IntPtr jnienv, IntPtr native__this, int size, int additional_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prep (size, additional_bytes);
		}

		/// <summary>
		/// (II)V, two Java ints.
		/// </summary>
		[Register ("prep", "(II)V", "GetPrep_IIHandler")]
		public virtual unsafe void Prep (int size, int additional_bytes)
		{
			const string __id = "prep.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (size);
			__args [1] = new JniArgumentValue (additional_bytes);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putBoolean. Each put overload has a single value and no offset or default
		/// argument.
		/// </summary>
		static Delegate GetPutBoolean_ZHandler ()
		{
			if (cb_putBoolean_Z == null)
				cb_putBoolean_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_PutBoolean_Z));
			return cb_putBoolean_Z;
		}

		static void n_PutBoolean_Z (IntPtr jnienv, IntPtr native__this, bool x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutBoolean (x);
		}

		/// <summary>
		/// (Z)V, one boolean.
		/// </summary>
		[Register ("putBoolean", "(Z)V", "GetPutBoolean_ZHandler")]
		public virtual unsafe void PutBoolean (bool x)
		{
			const string __id = "putBoolean.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putByte, which takes a signed byte.
		/// </summary>
		static Delegate GetPutByte_BHandler ()
		{
			if (cb_putByte_B == null)
				cb_putByte_B = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, sbyte> (n_PutByte_B));
			return cb_putByte_B;
		}

		static void n_PutByte_B (IntPtr jnienv, IntPtr native__this, sbyte x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutByte (x);
		}

		/// <summary>
		/// (B)V. An unsigned value above 127 must be cast first, for example 255 becomes -1.
		/// </summary>
		[Register ("putByte", "(B)V", "GetPutByte_BHandler")]
		public virtual unsafe void PutByte (sbyte x)
		{
			const string __id = "putByte.(B)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putDouble.
		/// </summary>
		static Delegate GetPutDouble_DHandler ()
		{
			if (cb_putDouble_D == null)
				cb_putDouble_D = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, double> (n_PutDouble_D));
			return cb_putDouble_D;
		}

		static void n_PutDouble_D (IntPtr jnienv, IntPtr native__this, double x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutDouble (x);
		}

		/// <summary>
		/// (D)V, one 64-bit double.
		/// </summary>
		[Register ("putDouble", "(D)V", "GetPutDouble_DHandler")]
		public virtual unsafe void PutDouble (double x)
		{
			const string __id = "putDouble.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putFloat.
		/// </summary>
		static Delegate GetPutFloat_FHandler ()
		{
			if (cb_putFloat_F == null)
				cb_putFloat_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_PutFloat_F));
			return cb_putFloat_F;
		}

		static void n_PutFloat_F (IntPtr jnienv, IntPtr native__this, float x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutFloat (x);
		}

		/// <summary>
		/// (F)V, one 32-bit float. Unlike AddFloat, no widening to double happens here.
		/// </summary>
		[Register ("putFloat", "(F)V", "GetPutFloat_FHandler")]
		public virtual unsafe void PutFloat (float x)
		{
			const string __id = "putFloat.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putInt.
		/// </summary>
		static Delegate GetPutInt_IHandler ()
		{
			if (cb_putInt_I == null)
				cb_putInt_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_PutInt_I));
			return cb_putInt_I;
		}

		static void n_PutInt_I (IntPtr jnienv, IntPtr native__this, int x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutInt (x);
		}

		/// <summary>
		/// (I)V, one Java int.
		/// </summary>
		[Register ("putInt", "(I)V", "GetPutInt_IHandler")]
		public virtual unsafe void PutInt (int x)
		{
			const string __id = "putInt.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putLong.
		/// </summary>
		static Delegate GetPutLong_JHandler ()
		{
			if (cb_putLong_J == null)
				cb_putLong_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_PutLong_J));
			return cb_putLong_J;
		}

		static void n_PutLong_J (IntPtr jnienv, IntPtr native__this, long x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutLong (x);
		}

		/// <summary>
		/// (J)V, one 64-bit long.
		/// </summary>
		[Register ("putLong", "(J)V", "GetPutLong_JHandler")]
		public virtual unsafe void PutLong (long x)
		{
			const string __id = "putLong.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for putShort.
		/// </summary>
		static Delegate GetPutShort_SHandler ()
		{
			if (cb_putShort_S == null)
				cb_putShort_S = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, short> (n_PutShort_S));
			return cb_putShort_S;
		}

		static void n_PutShort_S (IntPtr jnienv, IntPtr native__this, short x)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutShort (x);
		}

		/// <summary>
		/// (S)V, one 16-bit signed value.
		/// </summary>
		[Register ("putShort", "(S)V", "GetPutShort_SHandler")]
		public virtual unsafe void PutShort (short x)
		{
			const string __id = "putShort.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for required. The delegate carries two ints, table then field.
		/// </summary>
		static Delegate GetRequired_IIHandler ()
		{
			if (cb_required_II == null)
				cb_required_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_Required_II));
			return cb_required_II;
		}

		/// <summary>
		/// The @ escapes the name field so it stays an ordinary parameter name.
		/// </summary>
		static void n_Required_II (IntPtr jnienv, IntPtr native__this, int table, int @field)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Required (table, @field);
		}

		/// <summary>
		/// (II)V. table and field are forwarded in that order.
		/// </summary>
		[Register ("required", "(II)V", "GetRequired_IIHandler")]
		public virtual unsafe void Required (int table, int @field)
		{
			const string __id = "required.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (table);
			__args [1] = new JniArgumentValue (@field);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the no-argument sizedByteArray. It returns an array reference.
		/// </summary>
		static Delegate GetSizedByteArrayHandler ()
		{
			if (cb_sizedByteArray == null)
				cb_sizedByteArray = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_SizedByteArray));
			return cb_sizedByteArray;
		}

		static IntPtr n_SizedByteArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java byte array, which is returned as
			// a local reference.
			return JNIEnv.NewArray (__this.SizedByteArray ());
		}

		/// <summary>
		/// ()[B: no arguments, byte array result.
		/// </summary>
		[Register ("sizedByteArray", "()[B", "GetSizedByteArrayHandler")]
		public virtual unsafe byte[] SizedByteArray ()
		{
			const string __id = "sizedByteArray.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed byte[] and, with TransferLocalRef,
			// frees the local reference. Later writes to the returned array therefore do not reach
			// Java.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Handler for sizedByteArray with two int arguments.
		/// </summary>
		static Delegate GetSizedByteArray_IIHandler ()
		{
			if (cb_sizedByteArray_II == null)
				cb_sizedByteArray_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr> (n_SizedByteArray_II));
			return cb_sizedByteArray_II;
		}

		static IntPtr n_SizedByteArray_II (IntPtr jnienv, IntPtr native__this, int start, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a fresh Java array for the caller.
			return JNIEnv.NewArray (__this.SizedByteArray (start, length));
		}

		/// <summary>
		/// (II)[B: start and length in, a byte array out. Both are passed unchecked on the managed
		/// side.
		/// </summary>
		[Register ("sizedByteArray", "(II)[B", "GetSizedByteArray_IIHandler")]
		public virtual unsafe byte[] SizedByteArray (int start, int length)
		{
			const string __id = "sizedByteArray.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (length);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Like the no-argument form, the result is a managed copy that is independent of the
			// Java array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Handler for slot, which takes one int voffset.
		/// </summary>
		static Delegate GetSlot_IHandler ()
		{
			if (cb_slot_I == null)
				cb_slot_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_Slot_I));
			return cb_slot_I;
		}

		static void n_Slot_I (IntPtr jnienv, IntPtr native__this, int voffset)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Slot (voffset);
		}

		/// <summary>
		/// (I)V. voffset is forwarded as is.
		/// </summary>
		[Register ("slot", "(I)V", "GetSlot_IHandler")]
		public virtual unsafe void Slot (int voffset)
		{
			const string __id = "slot.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (voffset);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for startObject, which takes the field count.
		/// </summary>
		static Delegate GetStartObject_IHandler ()
		{
			if (cb_startObject_I == null)
				cb_startObject_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_StartObject_I));
			return cb_startObject_I;
		}

		static void n_StartObject_I (IntPtr jnienv, IntPtr native__this, int numfields)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartObject (numfields);
		}

		/// <summary>
		/// (I)V. numfields goes through without a range check on the managed side.
		/// </summary>
		[Register ("startObject", "(I)V", "GetStartObject_IHandler")]
		public virtual unsafe void StartObject (int numfields)
		{
			const string __id = "startObject.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numfields);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for startVector. The delegate carries three ints: element size, element count
		/// and alignment.
		/// </summary>
		static Delegate GetStartVector_IIIHandler ()
		{
			if (cb_startVector_III == null)
				cb_startVector_III = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int> (n_StartVector_III));
			return cb_startVector_III;
		}

		/// <summary>
		/// The three ints keep their order. Because all are ints, swapping elem_size and num_elems
		/// would compile without error and send the values to the wrong Java parameters.
		/// </summary>
		static void n_StartVector_III (IntPtr jnienv, IntPtr native__this, int elem_size, int num_elems, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<FlatBufferBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartVector (elem_size, num_elems, alignment);
		}

		/// <summary>
		/// (III)V. It takes the same three arguments as CreateUnintializedVector but returns
		/// nothing.
		/// </summary>
		[Register ("startVector", "(III)V", "GetStartVector_IIIHandler")]
		public virtual unsafe void StartVector (int elem_size, int num_elems, int alignment)
		{
			const string __id = "startVector.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (elem_size);
			__args [1] = new JniArgumentValue (num_elems);
			__args [2] = new JniArgumentValue (alignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
