// Stand-in for Android.Views (Mono.Android): android.view.MotionEvent, which the agent's touch
// callback (016) receives. Only a type.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		public MotionEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
