// Stand-in for Android.App (Mono.Android).
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.Context
	{
		static Android.Content.Context context;

		public Application ()
		{
		}

		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>The process's application context (made on first use, as the process has one).</summary>
		public static Android.Content.Context Context => context ?? (context = new Application ());
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Content.Context
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
