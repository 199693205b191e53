// Stand-in for Android.OS (Mono.Android): android.os.AsyncTask, which the agent's task
// instrumentation (016) passes. Only a type.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	internal sealed class AsyncTaskInvoker : AsyncTask
	{
		public AsyncTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
