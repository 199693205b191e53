/*
 * Exposes a Java enum to C# as a sealed peer class. Each static property reads one Java enum
 * constant through JNI, and GetAction, ValueOf and Values forward to the matching Java methods.
 * Every field or method is looked up through the single static _members table, using a
 * name-plus-descriptor string, at the moment it is used. Each Java reference that comes back is
 * handed to a managed wrapper or converter with TransferLocalRef, which then owns and releases
 * that local reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Adobe.Nortezo.Accessenabler.Models.Status
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to produce a Java callable wrapper, because the
	/// Java enum already exists and this class only wraps its instances. The class is sealed and
	/// its constructor is internal, so C# code cannot add constants or subclass it.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/status/Action", DoNotGenerateAcw=true)]
	public sealed class Action : global::Java.Lang.Enum {


		/// <summary>
		/// Every constant property works the same way. Each read looks up the Java static field by
		/// the name and type descriptor in the string and wraps the returned local reference as an
		/// Action. The trailing ! asserts a non-null result, since Java enum constants are assigned
		/// when the enum class initializes.
		/// </summary>
		[Register ("APPLICATION_REGISTRATION")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action ApplicationRegistration {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("APPLICATION_REGISTRATION.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("AUTHENTICATION")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action Authentication {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("AUTHENTICATION.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("AUTHORIZATION")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action Authorization {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("AUTHORIZATION.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("CONFIGURATION")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action Configuration {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("CONFIGURATION.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("DEGRADATION")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action Degradation {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("DEGRADATION.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("NONE")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action None {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("NONE.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("RETRY")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action Retry {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("RETRY.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		/// <summary>
		/// The Java field RETRY_AFTER appears in C# as RetryAfter. The C# property name can change
		/// freely, but the text before the dot must keep the Java field name, and the descriptor
		/// after it must match the field type, or the lookup fails.
		/// </summary>
		[Register ("RETRY_AFTER")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action RetryAfter {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (_members.StaticFields.GetObjectValue ("RETRY_AFTER.Lcom/adobe/nortezo/accessenabler/models/status/Action;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved, for code in this
		/// assembly that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both return values recorded in _members. The
		/// Java.Lang.Object base therefore sees the same Java class and managed type that every
		/// other member here uses.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java constant. javaReference is the JNI handle,
		/// and transfer states whether this wrapper now owns that reference and must release it.
		/// </summary>
		internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Action']/method[@name='getAction' and count(parameter)=0]"
		[Register ("getAction", "()Ljava/lang/String;", "")]
		public unsafe string? GetAction ()
		{
			// Calls Java getAction on this constant, then copies the returned java.lang.String
			// into a C# string. TransferLocalRef lets GetString free the local reference after
			// copying, and a Java null becomes a C# null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Action']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/status/Action;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action? ValueOf (string? name)
		{
			// Copies the C# name into a new Java string local reference that this method owns. The
			// finally block deletes it whether valueOf returns or throws, so repeated calls do not
			// fill the JNI local reference table.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The single JNI argument lives in a stack buffer, so each call makes no heap
				// allocation for it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// valueOf matches the exact constant name, case included. For example,
				// "RETRY_AFTER" yields the Java constant that RetryAfter reads. "RetryAfter"
				// matches nothing, so the Java enum's valueOf throws IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/status/Action;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Action']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/adobe/nortezo/accessenabler/models/status/Action;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action[]? Values ()
		{
			// Java values() returns every constant in declaration order. GetArray copies them into
			// a new managed Action[], and TransferLocalRef releases the Java array reference
			// afterwards.
			return (Com.Adobe.Nortezo.Accessenabler.Models.Status.Action[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/adobe/nortezo/accessenabler/models/status/Action;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Action));
		}
		/// <summary>
		/// Binds the Java class name to the managed Action type. Every property and method above
		/// resolves its fields and methods through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/status/Action", typeof (Action));


	}
}
