// Stand-in for Google Mobile Ads (AdMob) and the advertising id client of Google Play services:
// MobileAds.Initialize and AdvertisingIdClient.GetAdvertisingIdInfo. The device has one
// advertising id (made at random, as Play services makes it) and ad tracking is not limited.
// Each call writes one line (StandInLog).
using System;
using Android.Content;
using Android.OS;
using AndroidLibraries;

namespace Android.Gms.Ads
{
    public static class MobileAds
    {
        public static void Initialize(Context context)
        {
            StandInLog.Write("admob", "MobileAds.initialize(" + context?.PackageName + ")");
        }
    }
}

namespace Google.Ads.Identifier
{
    public class AdvertisingIdClient
    {
        static readonly string DeviceAdvertisingId = Guid.NewGuid().ToString();
        static readonly bool LimitAdTracking = false;

        /// <summary>Play services answers over IPC and refuses calls on the main thread.</summary>
        public static Info GetAdvertisingIdInfo(Context context)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                throw new Java.Lang.Throwable("Calling this from your main thread can lead to deadlock");
            StandInLog.Write("admob", "AdvertisingIdClient.getAdvertisingIdInfo() -> " + DeviceAdvertisingId + (LimitAdTracking ? " (limited)" : ""));
            return new Info(DeviceAdvertisingId, LimitAdTracking);
        }

        public sealed class Info
        {
            public Info(string id, bool isLimitAdTrackingEnabled)
            {
                Id = id;
                IsLimitAdTrackingEnabled = isLimitAdTrackingEnabled;
            }

            public string Id { get; }
            public bool IsLimitAdTrackingEnabled { get; }
        }
    }
}

namespace Android.Gms.Common
{
    public class GooglePlayServicesNotAvailableException : Java.Lang.Throwable
    {
        public GooglePlayServicesNotAvailableException(int errorCode) : base("Google Play services not available: " + errorCode)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}
