/*
 * Binds Gson's field naming strategy interface, which maps a Java reflection Field to a string
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Imported.GoogleGson
{
	[Register ("com/newrelic/com/google/gson/FieldNamingStrategy", "", "AlroNo.Imported.GoogleGson.IFieldNamingStrategyInvoker")]
	public partial interface IFieldNamingStrategy : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The argument is a Java Field peer, not a .NET FieldInfo, so only Java reflection members
		/// are reachable through it.
		/// </summary>
		[Register ("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler:AlroNo.Imported.GoogleGson.IFieldNamingStrategyInvoker, AlroNo.Android")]
		string TranslateName (global::Java.Lang.Reflect.Field p0);

	} // IFieldNamingStrategy

}
