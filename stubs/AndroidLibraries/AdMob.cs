// Stand-in for Google Mobile Ads (AdMob) and the advertising id client of Google Play services:
// MobileAds.Initialize, banner ads (AdView with its size and ad unit, AdRequest with test devices
// and network extras, AdListener) and AdvertisingIdClient.GetAdvertisingIdInfo. The device has one
// advertising id (made at random, as Play services makes it) and ad tracking is not limited. The
// ad network fills a request for an ad unit of the form "ca-app-pub-{publisher}/{unit}" and answers
// "no fill" (error 3) for any other, on the main looper. Each call writes one line (StandInLog).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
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

namespace Android.Gms.Ads
{
    [Android.Runtime.Register("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
    public sealed class AdSize : Java.Lang.Object
    {
        public static readonly AdSize Banner = new AdSize(320, 50, "BANNER");
        public static readonly AdSize MediumRectangle = new AdSize(300, 250, "MEDIUM_RECTANGLE");
        public static readonly AdSize Leaderboard = new AdSize(728, 90, "LEADERBOARD");

        AdSize(int width, int height, string name)
        {
            Width = width;
            Height = height;
            Name = name;
        }

        public int Width { get; }
        public int Height { get; }
        string Name { get; }

        public override string ToString() => Name + " " + Width + "x" + Height;
    }

    public abstract class AdListener : Java.Lang.Object
    {
        public virtual void OnAdLoaded()
        {
        }

        public virtual void OnAdFailedToLoad(int errorCode)
        {
        }

        public virtual void OnAdOpened()
        {
        }

        public virtual void OnAdClosed()
        {
        }
    }

    [Android.Runtime.Register("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
    public sealed class AdRequest : Java.Lang.Object
    {
        public const int ErrorCodeInternalError = 0;
        public const int ErrorCodeInvalidRequest = 1;
        public const int ErrorCodeNetworkError = 2;
        public const int ErrorCodeNoFill = 3;

        AdRequest(IList<string> testDevices, IList<Android.Gms.Ads.Mediation.Admob.AdMobExtras> extras)
        {
            TestDevices = testDevices;
            NetworkExtras = extras;
        }

        internal IList<string> TestDevices { get; }
        internal IList<Android.Gms.Ads.Mediation.Admob.AdMobExtras> NetworkExtras { get; }

        public sealed class Builder : Java.Lang.Object
        {
            readonly List<string> testDevices = new List<string>();
            readonly List<Android.Gms.Ads.Mediation.Admob.AdMobExtras> extras = new List<Android.Gms.Ads.Mediation.Admob.AdMobExtras>();

            public Builder AddTestDevice(string deviceId)
            {
                testDevices.Add(deviceId);
                return this;
            }

            public Builder AddNetworkExtras(Android.Gms.Ads.Mediation.Admob.AdMobExtras networkExtras)
            {
                extras.Add(networkExtras);
                return this;
            }

            public AdRequest Build() => new AdRequest(testDevices.ToList(), extras.ToList());
        }
    }

    /// <summary>A banner: its size and ad unit must be set before an ad is loaded into it.</summary>
    [Android.Runtime.Register("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
    public class AdView : Android.Views.View
    {
        static readonly Regex AdUnit = new Regex(@"^ca-app-pub-\d+/\d+$");

        public AdView(Context context) : base(context)
        {
        }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }

        /// <summary>Stand-in only: true once an ad was filled into the view.</summary>
        public bool HasAd { get; private set; }

        public void LoadAd(AdRequest request)
        {
            if (AdSize == null || string.IsNullOrEmpty(AdUnitId))
                throw new Java.Lang.IllegalStateException("The ad size and ad unit ID must be set before loadAd is called.");
            var filled = AdUnit.IsMatch(AdUnitId);
            var extras = string.Join(", ", request.NetworkExtras.Select(e => StandInLog.Describe(e.Extras.KeySet().Select(k => new KeyValuePair<string, string>(k, e.Extras.GetString(k))))));
            StandInLog.Write("admob", "AdView.loadAd(" + AdUnitId + ", " + AdSize + ", testDevices [" + string.Join(", ", request.TestDevices) + "], extras " + extras + ") -> "
                + (filled ? "loaded" : "no fill"));
            var listener = AdListener;
            new Handler(Looper.MainLooper).Post(() =>
            {
                HasAd = filled;
                if (filled)
                    listener?.OnAdLoaded();
                else
                    listener?.OnAdFailedToLoad(AdRequest.ErrorCodeNoFill);
            });
        }
    }
}

namespace Android.Gms.Ads.Mediation.Admob
{
    /// <summary>The extra parameters an ad request sends to the AdMob network.</summary>
    public sealed class AdMobExtras : Java.Lang.Object
    {
        public AdMobExtras(Bundle extras)
        {
            Extras = extras;
        }

        public Bundle Extras { get; }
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
