// Stand-in for Android.OS (Mono.Android): the main looper and its handler. One background
// thread plays the app's main (UI) thread: posted actions run on it one at a time, in order,
// after a delay where one is given. The Android host runs the lifecycle calls on it, and
// Xamarin.Essentials' MainThread and Xamarin.Forms' dispatcher post to it, as on the device.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
	[Android.Runtime.Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		static readonly Looper main = new Looper ();

		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		readonly Thread thread;

		Looper ()
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
		}

		public static Looper MainLooper => main;

		/// <summary>The looper of the calling thread, or null (only the main thread has one).</summary>
		public static Looper MyLooper () => Thread.CurrentThread == main.thread ? main : null;

		public Thread Thread => thread;

		internal void Enqueue (Action action) => queue.Add (action);

		void Loop ()
		{
			foreach (var action in queue.GetConsumingEnumerable ()) {
				try {
					action ();
				} catch (Exception e) {
					// An exception thrown on the main thread ends the app on the device; here it
					// is written out and the looper goes on.
					Console.Error.WriteLine ("[main] uncaught " + e);
				}
			}
		}
	}

	[Android.Runtime.Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public bool Post (Action action)
		{
			looper.Enqueue (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			if (delayMillis <= 0)
				return Post (action);
			Timer timer = null;
			timer = new Timer (_ => {
				timer.Dispose ();
				looper.Enqueue (action);
			});
			timer.Change (delayMillis, Timeout.Infinite);
			return true;
		}
	}
}
