// Stand-in for Android.Content (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>android.content.Context. The application's context is Android.App.Application.Context.</summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
