// Stand-in for Android.App (Mono.Android): android.app.Fragment, which the agent's gesture and
// lifecycle callbacks (016) receive. Only a type.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
