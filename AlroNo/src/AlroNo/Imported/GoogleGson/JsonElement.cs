using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Imported.GoogleGson
{
	/// <summary>
	/// The base of the bound JSON tree classes; JsonArray uses none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/com/google/gson/JsonElement", DoNotGenerateAcw=true)]
	public class JsonElement : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/gson/JsonElement", typeof (JsonElement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/com/google/gson/JsonObject", DoNotGenerateAcw=true)]
	public sealed class JsonObject : global::AlroNo.Imported.GoogleGson.JsonElement {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/gson/JsonObject", typeof (JsonObject));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal JsonObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/com/google/gson/JsonPrimitive", DoNotGenerateAcw=true)]
	public sealed class JsonPrimitive : global::AlroNo.Imported.GoogleGson.JsonElement {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/gson/JsonPrimitive", typeof (JsonPrimitive));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal JsonPrimitive (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
