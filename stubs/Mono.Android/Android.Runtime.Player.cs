// Stand-in for Android.Runtime (Mono.Android), continued: JNIEnv.FindClass, with which the app
// head's player (013 VideoPlayer) reaches Java methods that its bindings leave out.
namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		/// <summary>The class object of a Java class ("com/example/Name").</summary>
		public static System.IntPtr FindClass (string classname) => Java.Interop.JavaHost.ClassHandle (classname);
	}
}
