/*
 * Binds a Java annotation type. Its IAnnotation base marks it as an annotation, and its elements
 * appear as a property and a method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
	[global::Android.Runtime.Register ("com/newrelic/agent/android/instrumentation/ReplaceCallSite", "", "AlroNo.Android.Instrumentations.IReplaceCallSiteInvoker")]
	public partial interface IReplaceCallSite : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The Java element isStatic, with descriptor ()Z for a boolean return, is bound as a
		/// read-only property rather than a method.
		/// </summary>
		bool IsStatic {
			[Register ("isStatic", "()Z", "GetIsStaticHandler:AlroNo.Android.Instrumentations.IReplaceCallSiteInvoker, AlroNo.Android")] get;
		}

		[Register ("scope", "()Ljava/lang/String;", "GetScopeHandler:AlroNo.Android.Instrumentations.IReplaceCallSiteInvoker, AlroNo.Android")]
		string Scope ();

	} // IReplaceCallSite

}
