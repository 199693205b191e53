/*
 * Mirrors the package's Java build-configuration class as managed constants, together with the
 * usual peer plumbing to wrap or create an instance. The values describe the library build:
 * version strings, application id, build type, a debug flag, and a version code and name. Because
 * they are C# const fields, their values are copied into every assembly that reads them at compile
 * time. A change here only reaches callers after those callers are rebuilt.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='AIRSHIP_VERSION']"
		[global::Android.Runtime.Register ("AIRSHIP_VERSION")]
		public const string AirshipVersion = (string) "10.1.1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.elnonix.push.fcm";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='SDK_VERSION']"
		[global::Android.Runtime.Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "!SDK-VERSION-STRING!:com.elnonix.android:elnonix-fcm:10.1.1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists, so the constructor stops here
			// instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() ties the allocation to the peer's actual type. Since the class is sealed,
			// that type is always BuildConfig.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Returns the same table the constructor uses, so instance calls made through the base
		/// type resolve against this Java class.
		/// </summary>
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Although declared after the constructor, this field is initialised before any instance
		/// exists, because static initialisers run before the type is first used. The constructor
		/// can therefore rely on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Marked new because it hides an inherited member with the same name. Code that names
		/// BuildConfig.class_ref therefore gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper covers, so the runtime can compare it against an
		/// instance's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected because the sealed class has no subclasses. The runtime
		/// still uses it to wrap an existing Java instance.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
