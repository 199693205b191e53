/*
 * Presents a Java enum of status messages as a sealed C# peer class. Its six constant names are
 * the same as those in Code, but each property here reads the field from this enum's own Java
 * class. GetMessage asks Java for the constant's text, and ValueOf and Values forward to the
 * enum's lookup methods. Every access goes through the static _members table for this Java class.
 * Returned local references are given to the wrapper or converter with TransferLocalRef, so they
 * are released after use.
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
	/// The Java enum already exists, so DoNotGenerateAcw=true suppresses a Java callable wrapper.
	/// The sealed class and internal constructor leave Java as the only source of instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/status/Message", DoNotGenerateAcw=true)]
	public sealed class Message : global::Java.Lang.Enum {


		/// <summary>
		/// Each read looks up the Java static field by the name and descriptor in the string and
		/// wraps the local reference as a Message. The ! reflects that Java enum constants are
		/// never null once the class is initialized.
		/// </summary>
		[Register ("ACCESS_TOKEN_UNAVAILABLE")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message AccessTokenUnavailable {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (_members.StaticFields.GetObjectValue ("ACCESS_TOKEN_UNAVAILABLE.Lcom/adobe/nortezo/accessenabler/models/status/Message;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("AUTHENTICATION_SESSION_EXPIRED")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message AuthenticationSessionExpired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (_members.StaticFields.GetObjectValue ("AUTHENTICATION_SESSION_EXPIRED.Lcom/adobe/nortezo/accessenabler/models/status/Message;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("AUTHENTICATION_SESSION_MISSING")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message AuthenticationSessionMissing {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (_members.StaticFields.GetObjectValue ("AUTHENTICATION_SESSION_MISSING.Lcom/adobe/nortezo/accessenabler/models/status/Message;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("NETWORK_ERROR")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message NetworkError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lcom/adobe/nortezo/accessenabler/models/status/Message;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("REQUESTOR_NOT_CONFIGURED")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message RequestorNotConfigured {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (_members.StaticFields.GetObjectValue ("REQUESTOR_NOT_CONFIGURED.Lcom/adobe/nortezo/accessenabler/models/status/Message;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		/// <summary>
		/// The field name inside the string must stay exactly as Java declares it. Only the C#
		/// property name can be changed without breaking the lookup.
		/// </summary>
		[Register ("SERVER_RESPONSE_FORMAT_UNKOWN")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message ServerResponseFormatUnkown {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (_members.StaticFields.GetObjectValue ("SERVER_RESPONSE_FORMAT_UNKOWN.Lcom/adobe/nortezo/accessenabler/models/status/Message;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// JNI handle of the Java class, as resolved by _members.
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

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, paired with the Java class that
		/// ThresholdClass returns.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java constant the runtime already holds. transfer states whether this wrapper
		/// becomes responsible for releasing javaReference.
		/// </summary>
		internal Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Message']/method[@name='getMessage' and count(parameter)=0]"
		[Register ("getMessage", "()Ljava/lang/String;", "")]
		public unsafe string? GetMessage ()
		{
			// Calls Java getMessage on this constant and copies the returned string into C#.
			// TransferLocalRef frees the Java string's local reference, and a null result stays
			// null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Message']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/status/Message;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message? ValueOf (string? name)
		{
			// Creates a Java string local reference from name. The finally block deletes it on
			// both normal return and a thrown Java exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// valueOf is case-sensitive and matches constant names. "NETWORK_ERROR" returns
				// the same Java constant that NetworkError reads, and any unknown name makes the
				// Java enum throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/status/Message;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Message']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/adobe/nortezo/accessenabler/models/status/Message;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message[]? Values ()
		{
			// Converts the Java values() array into a new managed Message[], keeping declaration
			// order. The array's local reference is then released.
			return (Com.Adobe.Nortezo.Accessenabler.Models.Status.Message[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/adobe/nortezo/accessenabler/models/status/Message;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Message));
		}
		/// <summary>
		/// Binds the Java class name to the managed Message type, and every member above resolves
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/status/Message", typeof (Message));


	}
}
