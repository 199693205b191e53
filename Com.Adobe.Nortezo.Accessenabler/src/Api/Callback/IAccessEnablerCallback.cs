/*
 * Declares the managed side of a Java callback interface with one generic parameter T. Java
 * reports either a failure or a response through it, each as a plain Java.Lang.Object because T is
 * erased across JNI.
 */
using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Callback {

	[global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/api/callback/AccessEnablerCallback", "", "Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T",
	})]
	public interface IAccessEnablerCallback : IJavaObject {
		[Register ("onFailure", "(Ljava/lang/Object;)V", "GetOnFailure_Ljava_lang_Object_Handler:Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallbackInvoker, AccessEnabler.Android")]
		void OnFailure (global::Java.Lang.Object p0);

		[Register ("onResponse", "(Ljava/lang/Object;)V", "GetOnResponse_Ljava_lang_Object_Handler:Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallbackInvoker, AccessEnabler.Android")]
		void OnResponse (global::Java.Lang.Object p0);

	}
}
