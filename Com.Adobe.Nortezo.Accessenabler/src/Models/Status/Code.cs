/*
 * Wraps a Java enum of status codes as a sealed C# peer. Each static property fetches one constant
 * from the Java class on every read, GetCode returns the constant's string through Java, and
 * ValueOf and Values forward to Java's enum lookup methods. All of these route through the static
 * _members table, which ties the Java class name to the managed Code type. References returned
 * from Java are wrapped or converted with TransferLocalRef, so the receiving side frees each local
 * reference.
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
	/// No Java callable wrapper is produced for this type because the Java class already exists. It
	/// is sealed, with only an internal wrapping constructor, so managed code can only obtain the
	/// constants Java defines.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/status/Code", DoNotGenerateAcw=true)]
	public sealed class Code : global::Java.Lang.Enum {


		/// <summary>
		/// Each read performs a fresh JNI static field lookup by name and descriptor and wraps the
		/// result as a Code. The ! asserts non-null because Java assigns enum constants when the
		/// class initializes.
		/// </summary>
		[Register ("ACCESS_TOKEN_UNAVAILABLE")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code AccessTokenUnavailable {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (_members.StaticFields.GetObjectValue ("ACCESS_TOKEN_UNAVAILABLE.Lcom/adobe/nortezo/accessenabler/models/status/Code;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("AUTHENTICATION_SESSION_EXPIRED")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code AuthenticationSessionExpired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (_members.StaticFields.GetObjectValue ("AUTHENTICATION_SESSION_EXPIRED.Lcom/adobe/nortezo/accessenabler/models/status/Code;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("AUTHENTICATION_SESSION_MISSING")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code AuthenticationSessionMissing {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (_members.StaticFields.GetObjectValue ("AUTHENTICATION_SESSION_MISSING.Lcom/adobe/nortezo/accessenabler/models/status/Code;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("NETWORK_ERROR")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code NetworkError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lcom/adobe/nortezo/accessenabler/models/status/Code;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[Register ("REQUESTOR_NOT_CONFIGURED")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code RequestorNotConfigured {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (_members.StaticFields.GetObjectValue ("REQUESTOR_NOT_CONFIGURED.Lcom/adobe/nortezo/accessenabler/models/status/Code;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		/// <summary>
		/// The string passed to GetObjectValue must spell the Java field name exactly as Java
		/// declares it. The C# property name is free, but changing the text before the dot breaks
		/// the lookup.
		/// </summary>
		[Register ("SERVER_RESPONSE_FORMAT_UNKOWN")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code ServerResponseFormatUnkown {
			get { return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (_members.StaticFields.GetObjectValue ("SERVER_RESPONSE_FORMAT_UNKOWN.Lcom/adobe/nortezo/accessenabler/models/status/Code;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Raw JNI class handle resolved by _members, for other code in this assembly that needs
		/// it.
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
		/// Returns the Java class handle recorded in _members, matching class_ref and every member
		/// lookup here.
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
		/// The runtime calls this to wrap a Java constant it already holds. transfer decides
		/// whether the new wrapper takes ownership of javaReference.
		/// </summary>
		internal Code (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Code']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()Ljava/lang/String;", "")]
		public unsafe string? GetCode ()
		{
			// Invokes Java getCode on this instance and converts the java.lang.String result.
			// TransferLocalRef lets the conversion free the local reference, and a Java null
			// yields a C# null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Code']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/status/Code;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code? ValueOf (string? name)
		{
			// The Java copy of name is a local reference owned here. The finally block deletes it
			// even when valueOf throws, such as for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The lookup is by exact constant name. "NETWORK_ERROR" returns the Java constant
				// that NetworkError reads, while "NetworkError" matches nothing.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/status/Code;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.status']/enum[@name='Code']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/adobe/nortezo/accessenabler/models/status/Code;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code[]? Values ()
		{
			// Copies the Java array from values() into a new managed Code[] in declaration order.
			// The Java array's local reference is released through TransferLocalRef.
			return (Com.Adobe.Nortezo.Accessenabler.Models.Status.Code[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/adobe/nortezo/accessenabler/models/status/Code;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Adobe.Nortezo.Accessenabler.Models.Status.Code));
		}
		/// <summary>
		/// Ties the Java class name to the managed Code type. Every static field read and method
		/// call above is resolved through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/status/Code", typeof (Code));


	}
}
