/*
 * Wraps a Java class through JNI so managed code can read and set a numeric sample held as either
 * a double or a long, and test which kind it is. Managed calls go through the shared _members
 * table, which finds each Java method by its name-and-signature string and invokes it virtually on
 * the Java peer. Returned Java references become managed wrappers that take over the local
 * reference. In the other direction, the Get*Handler methods build and cache delegates to the
 * static n_* callbacks named in the Register attributes, so calls made from Java reach these
 * managed virtual members. Each constructor creates the Java peer in two steps, and skips creation
 * when a handle is already bound.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Tracing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='SampleValue']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/tracing/SampleValue", DoNotGenerateAcw=true)]
	public class SampleValue : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the flag through isDouble and setDouble; "Z" is the JNI type code for
		/// boolean.
		/// </summary>
		public virtual unsafe bool Double {
			[Register ("isDouble", "()Z", "GetIsDoubleHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDouble.()Z", this, null);
				return __rm;
			}
			[Register ("setDouble", "(Z)V", "GetSetDouble_ZHandler")]
			set {
				// A one-slot argument block on the stack is enough for the single parameter and
				// lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDouble.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Read-only here; the stored number is changed only through the typed SetValue overloads.
		/// </summary>
		public virtual unsafe global::Java.Lang.Number Value {
			[Register ("getValue", "()Ljava/lang/Number;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Number;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by JNI to the wrapper, which
				// releases it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// asDouble
		/// </java-name>
		[Register ("asDouble", "()Ljava/lang/Double;", "GetAsDoubleHandler")]
		public virtual unsafe global::Java.Lang.Double AsDouble ()
		{
			// Returns the stored number as a boxed Java Double.
			const string __id = "asDouble.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// asLong
		/// </java-name>
		[Register ("asLong", "()Ljava/lang/Long;", "GetAsLongHandler")]
		public virtual unsafe global::Java.Lang.Long AsLong ()
		{
			// Same pattern as AsDouble, but asks Java for a boxed Long.
			const string __id = "asLong.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// setValue
		/// </java-name>
		[Register ("setValue", "(D)V", "GetSetValue_DHandler")]
		public virtual unsafe void SetValue (double value)
		{
			// "D" picks the Java double overload: SetValue(3.0) calls setValue(D)V.
			const string __id = "setValue.(D)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// setValue
		/// </java-name>
		[Register ("setValue", "(J)V", "GetSetValue_JHandler")]
		public virtual unsafe void SetValue (long value)
		{
			// "J" is the JNI code for long, so SetValue(3L) reaches setValue(J)V rather than the
			// double overload.
			const string __id = "setValue.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same cached one on later requests.
		/// </summary>
		static Delegate GetIsDoubleHandler ()
		{
			if (cb_isDouble == null)
				cb_isDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDouble);
			return cb_isDouble;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static bool n_IsDouble (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; taking
			// ownership would release it under the caller.
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Double;
		}

		/// <summary>
		/// Same caching pattern as GetIsDoubleHandler, for the setter callback.
		/// </summary>
		static Delegate GetSetDouble_ZHandler ()
		{
			if (cb_setDouble_Z == null)
				cb_setDouble_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDouble_Z);
			return cb_setDouble_Z;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static void n_SetDouble_Z (IntPtr jnienv, IntPtr native__this, bool aDouble)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property lets a managed override of the setter run for calls
			// made from Java.
			__this.Double = aDouble;
		}

		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference that the Java caller receives
			// and owns.
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}

		static Delegate GetAsDoubleHandler ()
		{
			if (cb_asDouble == null)
				cb_asDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsDouble);
			return cb_asDouble;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static IntPtr n_AsDouble (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual AsDouble, so a managed override answers the Java call.
			return JNIEnv.ToLocalJniHandle (__this.AsDouble ());
		}

		static Delegate GetAsLongHandler ()
		{
			if (cb_asLong == null)
				cb_asLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsLong);
			return cb_asLong;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static IntPtr n_AsLong (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_AsDouble, with the Long result handed back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsLong ());
		}

		static Delegate GetSetValue_DHandler ()
		{
			if (cb_setValue_D == null)
				cb_setValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetValue_D);
			return cb_setValue_D;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static void n_SetValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double argument selects the SetValue(double) overload.
			__this.SetValue (value);
		}

		static Delegate GetSetValue_JHandler ()
		{
			if (cb_setValue_J == null)
				cb_setValue_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetValue_J);
			return cb_setValue_J;
		}

		[MethodImplAttribute (MethodImplOptions.NoInlining)]
		static void n_SetValue_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.Tracing.SampleValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long argument selects the SetValue(long) overload, keeping integral samples off
			// the double path.
			__this.SetValue (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='SampleValue']/constructor[@name='SampleValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public unsafe SampleValue (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passing the runtime type lets a managed subclass get its matching Java class. The
			// handle is set before FinishCreateInstance runs the Java constructor, so callbacks
			// made during construction can find this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("(D)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(D)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.tracing']/class[@name='SampleValue']/constructor[@name='SampleValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe SampleValue (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the double constructor: an already bound handle ends construction
			// here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Same two-step creation as the double constructor, using the long signature "(J)V".
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegates: each stays null until its handler method is first asked for,
		/// then is reused.
		/// </summary>
		static Delegate cb_isDouble;
		static Delegate cb_setDouble_Z;
		static Delegate cb_getValue;
		static Delegate cb_asDouble;
		static Delegate cb_asLong;
		static Delegate cb_setValue_D;
		static Delegate cb_setValue_J;
		/// <summary>
		/// JNI class reference for the Java class, taken from the shared peer-member table.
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
		/// The base class compares against this class reference to decide whether a call needs
		/// virtual dispatch for derived types.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected SampleValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the JNI class name and shared by every instance, that
		/// resolves and caches the method IDs used above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/tracing/SampleValue", typeof (SampleValue));
	}
}
