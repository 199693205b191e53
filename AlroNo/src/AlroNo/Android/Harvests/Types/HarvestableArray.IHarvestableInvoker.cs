/*
 * Gives the abstract HarvestableArray a concrete managed type, so a Java object of that class can
 * be wrapped when no managed subclass exists. It keeps its own peer table keyed to itself, so its
 * runtime type matches ThresholdType.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests.Types
{
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/type/HarvestableArray", DoNotGenerateAcw=true)]
	internal class HarvestableArrayInvoker : HarvestableArray {

		public HarvestableArrayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/type/HarvestableArray", typeof (HarvestableArrayInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestableArray']/method[@name='asJsonArray' and count(parameter)=0]"
		[Register ("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler")]
		public override unsafe global::AlroNo.Imported.GoogleGson.JsonArray AsJsonArray ()
		{
			const string __id = "asJsonArray.()Lcom/newrelic/com/google/gson/JsonArray;";
			try {
				// Calls asJsonArray virtually on the Java object, so the Java object's own class
				// supplies the array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
