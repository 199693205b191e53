// Stand-in for Java.Net (Mono.Android): the URL connection classes the agent's connection
// wrappers (016) derive from. Their members are the ones the wrappers override.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
	public abstract class URLConnection : Java.Lang.Object
	{
		protected URLConnection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("connect", "()V", "")]
		public abstract void Connect ();
	}

	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public abstract class HttpURLConnection : URLConnection
	{
		protected HttpURLConnection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("disconnect", "()V", "")]
		public abstract void Disconnect ();

		[Register ("usingProxy", "()Z", "")]
		public abstract bool UsingProxy ();
	}
}
