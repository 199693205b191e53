// Stand-in for the Google Cast framework's media side and options (Play services cast), beside
// GoogleCast.cs: MediaInfo and MediaMetadata (with WebImage), RemoteMediaClient.Load (the receiver
// takes the media, buffers it and plays it), the cast button (CastButtonFactory on a
// MediaRouteButton or a menu item), the app's options provider (named by the manifest's
// OPTIONS_PROVIDER_CLASS_NAME meta-data, which CastContext reads when it is first made) with
// CastOptions, CastMediaOptions and NotificationOptions, and the expanded controller activity.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Cast.Framework;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.MediaRouter.App;
using Org.Json;

namespace Android.Gms.Common.Images
{
    /// <summary>
    /// Most builders here fill one object and Build returns that same object. ReadOptions finds the
    /// app's options provider and keeps its CastOptions; the cast buttons put that options'
    /// receiver id into their route selector. Load marks the remote client as buffering, then as
    /// playing on a later turn of the main looper, unless another Load has replaced the status
    /// first.
    /// </summary>
    [Register("com/google/android/gms/common/images/WebImage", DoNotGenerateAcw = true)]
    public class WebImage : Java.Lang.Object
    {
        public WebImage(Android.Net.Uri url)
        {
            Url = url;
        }

        public Android.Net.Uri Url { get; }
    }
}

namespace Android.Gms.Cast
{
    [Register("com/google/android/gms/cast/MediaMetadata", DoNotGenerateAcw = true)]
    public class MediaMetadata : Java.Lang.Object
    {
        public const int MediaTypeGeneric = 0;
        public const int MediaTypeMovie = 1;
        public const string KeyTitle = "com.google.android.gms.cast.metadata.TITLE";
        public const string KeySubtitle = "com.google.android.gms.cast.metadata.SUBTITLE";
        public const string KeyStudio = "com.google.android.gms.cast.metadata.STUDIO";

        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly List<Android.Gms.Common.Images.WebImage> images = new List<Android.Gms.Common.Images.WebImage>();

        public MediaMetadata(int mediaType)
        {
            MediaType = mediaType;
        }

        public int MediaType { get; }

        public IList<Android.Gms.Common.Images.WebImage> Images => images.ToList();

        public void PutString(string key, string value) => strings[key] = value;

        public string GetString(string key) => strings.TryGetValue(key, out var value) ? value : null;

        public void AddImage(Android.Gms.Common.Images.WebImage image) => images.Add(image);
    }

    [Register("com/google/android/gms/cast/MediaInfo", DoNotGenerateAcw = true)]
    public class MediaInfo : Java.Lang.Object
    {
        public const int StreamTypeNone = 0;
        public const int StreamTypeBuffered = 1;
        public const int StreamTypeLive = 2;

        MediaInfo()
        {
        }

        public string ContentId { get; private set; }
        public int StreamType { get; private set; }
        public MediaMetadata Metadata { get; private set; }
        public JSONObject CustomData { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly MediaInfo info = new MediaInfo();

            public Builder(string contentId)
            {
                info.ContentId = contentId ?? throw new Java.Lang.IllegalArgumentException("contentID cannot be null");
            }

            public Builder SetStreamType(int streamType)
            {
                if (streamType < StreamTypeNone || streamType > StreamTypeLive)
                    throw new Java.Lang.IllegalArgumentException("invalid stream type");
                info.StreamType = streamType;
                return this;
            }

            public Builder SetMetadata(MediaMetadata metadata)
            {
                info.Metadata = metadata;
                return this;
            }

            public Builder SetCustomData(JSONObject customData)
            {
                info.CustomData = customData;
                return this;
            }

            public MediaInfo Build() => info;
        }
    }
}

namespace Android.Gms.Cast.Framework.Media
{
    public partial class RemoteMediaClient
    {
        /// <summary>The media loaded on the receiver, or null.</summary>
        public Android.Gms.Cast.MediaInfo MediaInfo { get; private set; }

        public bool IsBuffering => MediaStatus?.PlayerState == MediaStatus.PlayerStateBuffering;
        public bool IsPlaying => MediaStatus?.PlayerState == MediaStatus.PlayerStatePlaying;
        /// <summary>The receiver plays no ads of its own here.</summary>
        public bool IsPlayingAd => false;

        /// <summary>The receiver takes the media and buffers it ("loading"); it plays it once loaded (on the main looper, "playing").</summary>
        public void Load(Android.Gms.Cast.MediaInfo mediaInfo)
        {
            // Nothing is returned here, while the SDK's load gives a pending result that can be
            // waited on; progress shows only through MediaStatus and the reported player state.
            MediaInfo = mediaInfo ?? throw new Java.Lang.IllegalArgumentException("mediaInfo can't be null");
            var status = new MediaStatus { PlayerState = MediaStatus.PlayerStateBuffering };
            MediaStatus = status;
            session.ReportPlayerState("loading");
            new Handler(Looper.MainLooper).Post(() =>
            {
                if (MediaStatus == status && status.PlayerState == MediaStatus.PlayerStateBuffering)
                {
                    status.PlayerState = MediaStatus.PlayerStatePlaying;
                    session.ReportPlayerState("playing");
                }
            });
        }
    }
}

namespace Android.Gms.Cast.Framework
{
    [Register("com/google/android/gms/cast/framework/SessionProvider", DoNotGenerateAcw = true)]
    public abstract class SessionProvider : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/cast/framework/OptionsProvider", DoNotGenerateAcw = true)]
    public interface IOptionsProvider : IJavaObject
    {
        CastOptions GetCastOptions(Context appContext);
        IList<SessionProvider> GetAdditionalSessionProviders(Context appContext);
    }

    [Register("com/google/android/gms/cast/framework/CastOptions", DoNotGenerateAcw = true)]
    public sealed class CastOptions : Java.Lang.Object
    {
        public const string OptionsProviderKey = "com.google.android.gms.cast.framework.OPTIONS_PROVIDER_CLASS_NAME";

        public string ReceiverApplicationId { get; private set; }
        public Android.Gms.Cast.Framework.Media.CastMediaOptions CastMediaOptions { get; private set; }

        public sealed class Builder : Java.Lang.Object
        {
            readonly CastOptions options = new CastOptions();

            public Builder SetReceiverApplicationId(string applicationId)
            {
                options.ReceiverApplicationId = applicationId;
                return this;
            }

            public Builder SetCastMediaOptions(Android.Gms.Cast.Framework.Media.CastMediaOptions mediaOptions)
            {
                options.CastMediaOptions = mediaOptions;
                return this;
            }

            public CastOptions Build() => options;
        }
    }

    public partial class CastContext
    {
        /// <summary>The options the app's provider (the manifest's OPTIONS_PROVIDER_CLASS_NAME) gave.</summary>
        public CastOptions CastOptions { get; private set; }

        /// <summary>Reads the provider the manifest names, as the framework does when the shared instance is made; without one it throws.</summary>
        void ReadOptions(Context context)
        {
            var app = context.ApplicationContext;
            var name = app.PackageManager.GetApplicationInfo(app.PackageName, Android.Content.PM.PackageInfoFlags.MetaData).MetaData?.GetString(CastOptions.OptionsProviderKey);
            // The provider is found by scanning the types of the loaded, non-dynamic assemblies
            // for an IOptionsProvider whose Register name, with slashes turned to dots, equals the
            // meta-data value; the Cast framework instead loads the named Java class by
            // reflection.
            var type = name == null ? null : AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => typeof(IOptionsProvider).IsAssignableFrom(t) && t.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().Any(r => r.Name.Replace('/', '.') == name));
            if (type == null)
                throw new Java.Lang.IllegalStateException("The fully qualified name of the implementation of OptionsProvider must be provided as a metadata in the AndroidManifest.xml with key " + CastOptions.OptionsProviderKey + ".");
            var provider = (IOptionsProvider)Activator.CreateInstance(type);
            // Only GetCastOptions is called; the Cast framework also asks the provider for its
            // additional session providers, which are never requested here.
            CastOptions = provider.GetCastOptions(app);
        }
    }

    /// <summary>Sets up cast buttons: each opens the route chooser for the receiver application of the CastContext's options.</summary>
    public static class CastButtonFactory
    {
        public static void SetUpMediaRouteButton(Context context, MediaRouteButton mediaRouteButton)
        {
            mediaRouteButton.RouteSelector = Selector(context);
        }

        /// <summary>The menu item with that id carries the route selector; a menu without it throws.</summary>
        public static IMenuItem SetUpMediaRouteButton(Context context, IMenu menu, int menuResourceId)
        {
            var item = menu.FindItem(menuResourceId) ?? throw new Java.Lang.IllegalArgumentException("menu doesn't contain a menu item whose ID is " + menuResourceId + ".");
            // Only the action provider's class name is set, and only when none is set. No route
            // selector is given to the item's action provider, as the Cast framework's factory
            // does.
            item.ActionProviderClass ??= "androidx.mediarouter.app.MediaRouteActionProvider";
            return item;
        }

        static string Selector(Context context) => "cast:" + CastContext.GetSharedInstance(context).CastOptions?.ReceiverApplicationId;
    }
}

namespace Android.Gms.Cast.Framework.Media
{
    [Register("com/google/android/gms/cast/framework/media/NotificationOptions", DoNotGenerateAcw = true)]
    public sealed class NotificationOptions : Java.Lang.Object
    {
        public sealed class Builder : Java.Lang.Object
        {
            public NotificationOptions Build() => new NotificationOptions();
        }
    }

    [Register("com/google/android/gms/cast/framework/media/CastMediaOptions", DoNotGenerateAcw = true)]
    public sealed class CastMediaOptions : Java.Lang.Object
    {
        public NotificationOptions NotificationOptions { get; private set; }

        public sealed class Builder : Java.Lang.Object
        {
            readonly CastMediaOptions options = new CastMediaOptions();

            public Builder SetNotificationOptions(NotificationOptions notificationOptions)
            {
                options.NotificationOptions = notificationOptions;
                return this;
            }

            public CastMediaOptions Build() => options;
        }
    }
}

namespace Android.Gms.Cast.Framework.Media.Widget
{
    /// <summary>The full-screen controls of the media being cast.</summary>
    [Register("com/google/android/gms/cast/framework/media/widget/ExpandedControllerActivity", DoNotGenerateAcw = true)]
    public class ExpandedControllerActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
    }
}

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.App.Activity
    {
    }
}

namespace AndroidX.MediaRouter.App
{
    /// <summary>The cast button: it shows the route chooser for its route selector.</summary>
    [Register("androidx/mediarouter/app/MediaRouteButton", DoNotGenerateAcw = true)]
    public class MediaRouteButton : Android.Views.View
    {
        public MediaRouteButton(Context context) : base(context)
        {
        }

        /// <summary>The routes the button offers ("cast:{receiver app id}"), or null before it is set up.</summary>
        public string RouteSelector { get; set; }
    }
}

namespace Java.Lang
{
    public class IllegalStateException : Java.Lang.Exception
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }
}
