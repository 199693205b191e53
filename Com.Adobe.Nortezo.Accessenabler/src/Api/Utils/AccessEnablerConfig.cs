/*
 * Mirrors a Java class that carries two version strings and binds it to a managed peer so that it
 * can be created from C#. Both values are C# const fields, so calling assemblies copy them at
 * build time and never read them from the Java class at run time. Changing them here only affects
 * code rebuilt against this assembly. The static member table resolves the Java class by its JNI
 * name, and the parameterless constructor uses that table to make a matching Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConfig']"
	[global::Android.Runtime.Register("com/adobe/nortezo/accessenabler/api/utils/AccessEnablerConfig", DoNotGenerateAcw = true)]
	public class AccessEnablerConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConfig']/field[@name='API_VERSION']"
		[Register ("API_VERSION")]
		public const string ApiVersion = (string) "1.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConfig']/field[@name='CLIENT_VERSION']"
		[Register ("CLIENT_VERSION")]
		public const string ClientVersion = (string) "3.6.0";

		/// <summary>
		/// Member lookup keyed by the Java class's JNI name. Every property and the constructor
		/// below go through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/AccessEnablerConfig", typeof (AccessEnablerConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument tells the base class
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected AccessEnablerConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils']/class[@name='AccessEnablerConfig']/constructor[@name='AccessEnablerConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccessEnablerConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already tied this object to a Java instance.
			// Creating another one here would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than this class lets a managed subclass get its
				// own Java class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
