// Stand-in for Android.Widget (Mono.Android): 006 names this namespace in a using line and calls
// nothing from it. Toolbar, the action bar a themed activity shows, stands here so that the
// namespace exists.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : Java.Lang.Object
	{
		public Toolbar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
