// Stand-in for Java.Util (Mono.Android): the java.util types the monitoring agent binding (016)
// names. Only types: the agent's events derive from EventObject.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/EventObject", DoNotGenerateAcw = true)]
	public class EventObject : Java.Lang.Object
	{
		protected EventObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
