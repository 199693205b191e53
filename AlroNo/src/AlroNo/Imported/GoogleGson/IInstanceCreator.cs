/*
 * Binds Gson's generic InstanceCreator interface. JavaTypeParameters records the Java type
 * parameter T, but the C# interface is not generic.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Imported.GoogleGson
{
	[Register ("com/newrelic/com/google/gson/InstanceCreator", "", "AlroNo.Imported.GoogleGson.IInstanceCreatorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IInstanceCreator : IJavaObject, IDisposable, IJavaPeerable
	{

		// Because T is not carried into C#, CreateInstance returns Java.Lang.Object, and callers
		// must cast the result. The argument is a Java reflection Type peer.
		[Register ("createInstance", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_reflect_Type_Handler:AlroNo.Imported.GoogleGson.IInstanceCreatorInvoker, AlroNo.Android")]
		global::Java.Lang.Object CreateInstance (global::Java.Lang.Reflect.IType p0);

	} // IInstanceCreator

}
