/*
 * Binds a Java interface for objects that can present themselves as Gson JSON trees of several
 * shapes, or as a JSON string, and report a type tag. The return types are C# bindings of the Gson
 * tree classes, so callers get managed wrappers over Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests.Types
{
	[Register ("com/newrelic/agent/android/harvest/type/Harvestable", "", "AlroNo.Android.Harvests.Types.IHarvestableInvoker")]
	public partial interface IHarvestable : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// This returns the general JsonElement. The three methods below return the narrower array,
		/// object and primitive element types.
		/// </summary>
		[Register("asJson", "()Lcom/newrelic/com/google/gson/JsonElement;", "GetAsJsonHandler:AlroNo.Android.Harvests.Types.IHarvestableInvoker, AlroNo.Android")]
		AlroNo.Imported.GoogleGson.JsonElement AsJson ();

		[Register ("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler:AlroNo.Android.Harvests.Types.IHarvestableInvoker, AlroNo.Android")]
		AlroNo.Imported.GoogleGson.JsonArray AsJsonArray ();

		[Register ("asJsonObject", "()Lcom/newrelic/com/google/gson/JsonObject;", "GetAsJsonObjectHandler:AlroNo.Android.Harvests.Types.IHarvestableInvoker, AlroNo.Android")]
		AlroNo.Imported.GoogleGson.JsonObject AsJsonObject ();

		[Register ("asJsonPrimitive", "()Lcom/newrelic/com/google/gson/JsonPrimitive;", "GetAsJsonPrimitiveHandler:AlroNo.Android.Harvests.Types.IHarvestableInvoker, AlroNo.Android")]
		AlroNo.Imported.GoogleGson.JsonPrimitive AsJsonPrimitive ();

		/// <summary>
		/// The Java getter getType becomes a read-only C# property. The $ in Harvestable$Type marks
		/// a Java nested type, which the binding exposes as HarvestableType.
		/// </summary>
		HarvestableType Type {
			[Register ("getType", "()Lcom/newrelic/agent/android/harvest/type/Harvestable$Type;", "GetGetTypeHandler:AlroNo.Android.Harvests.Types.IHarvestableInvoker, AlroNo.Android")] get;
		}
		/// <summary>
		/// The descriptor ()Ljava/lang/String; returns a Java String, which is marshalled to a C#
		/// string.
		/// </summary>
		[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler:AlroNo.Android.Harvests.Types.IHarvestableInvoker, AlroNo.Android")]
		string ToJsonString ();

	} // IHarvestable

}
