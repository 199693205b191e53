/*
 * Binds Gson's exclusion strategy interface, which has two boolean predicates, one for Java
 * classes and one for field attributes. A managed implementation can be handed to Gson code
 * through the peer interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Imported.GoogleGson
{
	[Register ("com/newrelic/com/google/gson/ExclusionStrategy", "", "AlroNo.Imported.GoogleGson.IExclusionStrategyInvoker")]
	public partial interface IExclusionStrategy : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor (Ljava/lang/Class;)Z takes a Java Class and returns a Java boolean,
		/// marshalled to bool.
		/// </summary>
		[Register ("shouldSkipClass", "(Ljava/lang/Class;)Z", "GetShouldSkipClass_Ljava_lang_Class_Handler:AlroNo.Imported.GoogleGson.IExclusionStrategyInvoker, AlroNo.Android")]
		bool ShouldSkipClass (global::Java.Lang.Class p0);

		/// <summary>
		/// FieldAttributes is the Gson binding type that describes a field, so C# code sees a
		/// wrapper rather than reflection data.
		/// </summary>
		[Register ("shouldSkipField", "(Lcom/newrelic/com/google/gson/FieldAttributes;)Z", "GetShouldSkipField_Lcom_newrelic_com_google_gson_FieldAttributes_Handler:AlroNo.Imported.GoogleGson.IExclusionStrategyInvoker, AlroNo.Android")]
		bool ShouldSkipField (AlroNo.Imported.GoogleGson.FieldAttributes p0);

	} // IExclusionStrategy

}
