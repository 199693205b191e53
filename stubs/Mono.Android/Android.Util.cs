// Stand-in for Android.Util (Mono.Android).
using Android.Runtime;

namespace Android.Util
{
	/// <summary>android.util.Pair: two Java objects, readable by the Java side as First and Second.</summary>
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object
	{
		public Pair (Java.Lang.Object first, Java.Lang.Object second)
		{
			First = first;
			Second = second;
		}

		public Java.Lang.Object First { get; }
		public Java.Lang.Object Second { get; }
	}
}
