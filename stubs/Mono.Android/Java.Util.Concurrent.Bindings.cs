// Stand-in for Java.Util.Concurrent (Mono.Android): the types the push binding (007) names.
using Android.Runtime;

namespace Java.Util.Concurrent
{
	/// <summary>java.util.concurrent.Future: the pending result of work handed to another thread.</summary>
	[Register ("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
	public partial interface IFuture : IJavaObject
	{
	}
}
