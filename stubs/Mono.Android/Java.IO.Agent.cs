// Stand-in for Java.IO (Mono.Android): java.io.OutputStream, the base of the agent's counting
// stream (016).
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object
	{
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("write", "(I)V", "")]
		public abstract void Write (int oneByte);
	}
}
