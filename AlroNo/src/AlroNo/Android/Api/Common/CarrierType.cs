/*
 * Exposes a Java class's string constants for network carrier kinds (Bluetooth, cellular,
 * Ethernet, Wi-Fi, none, unknown) as C# constants. The constants are compile-time values, so
 * callers read them without any JNI call. DoNotGenerateAcw=true means no Java callable wrapper is
 * generated; the type only binds the existing Java class by its registered name. The second type
 * registers the same Java name but is marked obsolete with error set to true, so any use of it
 * fails to compile.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace AlroNo.Android.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/api/common/CarrierType", DoNotGenerateAcw=true)]
	public abstract class CarrierType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']/field[@name='BLUETOOTH']"
		[Register ("BLUETOOTH")]
		public const string Bluetooth = (string) "bluetooth";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']/field[@name='CELLULAR']"
		[Register ("CELLULAR")]
		public const string Cellular = (string) "cellular";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']/field[@name='ETHERNET']"
		[Register ("ETHERNET")]
		public const string Ethernet = (string) "ethernet";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']/field[@name='NONE']"
		[Register ("NONE")]
		public const string None = (string) "none";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public const string Unknown = (string) "unknown";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierType']/field[@name='WIFI']"
		[Register ("WIFI")]
		public const string Wifi = (string) "wifi";

		/// <summary>
		/// The internal constructor means only code in this assembly can derive from the abstract
		/// class; outside code reaches it only through its constants.
		/// </summary>
		internal CarrierType ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='CarrierTypeConsts']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/api/common/CarrierType", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'CarrierType' type. This type will be removed in a future release.", true)]
	public abstract class CarrierTypeConsts : global::AlroNo.Android.Api.Common.CarrierType {

		/// <summary>
		/// With a private constructor and no nested types, nothing can derive from or construct
		/// this type, and the obsolete-as-error attribute blocks every reference to it.
		/// </summary>
		private CarrierTypeConsts ()
		{
		}
	}
}
