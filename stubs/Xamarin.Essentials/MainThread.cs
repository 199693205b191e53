// Stand-in for Xamarin.Essentials.MainThread (Android's main looper). Only the members the app
// calls: BeginInvokeOnMainThread and IsMainThread. The main thread is the Mono.Android stand-in's
// main looper (Android.OS.Looper.MainLooper): actions queued from other threads run on it one at
// a time, in order; called on it, the action runs at once.
using System;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => Looper.MyLooper() == Looper.MainLooper;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }
}
