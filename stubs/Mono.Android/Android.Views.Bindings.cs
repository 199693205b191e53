// Stand-in for Android.Views (Mono.Android): 006 names this namespace in a using line and calls
// nothing from it. ContextThemeWrapper, the themed context an Activity is on Android, stands here
// so that the namespace exists.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : Android.Content.Context
	{
		public ContextThemeWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
