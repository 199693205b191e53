// Stand-in for Xamarin.Essentials.MainThread (Android's main looper). Only the member the app
// calls: BeginInvokeOnMainThread. One background thread plays the main thread: actions queued
// from other threads run on it one at a time, in order; called on it, the action runs at once.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        static readonly Thread Looper = new Thread(Loop) { IsBackground = true, Name = "main" };

        static MainThread()
        {
            Looper.Start();
        }

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (Thread.CurrentThread == Looper)
                action();
            else
                Queue.Add(action);
        }

        static void Loop()
        {
            foreach (var action in Queue.GetConsumingEnumerable())
                action();
        }
    }
}
