// Stand-in for Java.Util.Concurrent and Java.Util.Concurrent.Atomic (Mono.Android): the types the
// monitoring agent binding (016) passes. Only types.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	/// <summary>
	/// Derives straight from Java.Lang.Object and has only the handle constructor; Mono.Android's
	/// ConcurrentHashMap extends AbstractMap and can be created empty.
	/// </summary>
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public class ConcurrentHashMap : Java.Lang.Object
	{
		public ConcurrentHashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject
	{
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	internal sealed class IExecutorInvoker : Java.Lang.Object, IExecutor
	{
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Enum
	{
		public TimeUnit (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		public AtomicBoolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
