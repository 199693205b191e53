// Stand-in for FFImageLoading (with its Forms and SVG parts): CachedImageRenderer.Init,
// SvgCachedImage (named for the linker only), Configuration with its logger (IMiniLogger) and
// ImageService.Instance.Initialize. No image is loaded here: the service keeps its configuration
// and, as the library does, says through the configured logger that it is set up when verbose
// logging is on.
using System;

namespace FFImageLoading.Helpers
{
    public interface IMiniLogger
    {
        void Debug(string message);
        void Error(string errorMessage);
        void Error(string errorMessage, Exception ex);
    }
}

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public bool VerboseLogging { get; set; }
        public bool VerbosePerformanceLogging { get; set; }
        public bool VerboseMemoryCacheLogging { get; set; }
        public bool VerboseLoadingCancelledLogging { get; set; }
        public FFImageLoading.Helpers.IMiniLogger Logger { get; set; }
    }
}

namespace FFImageLoading
{
    public interface IImageService
    {
        FFImageLoading.Config.Configuration Config { get; }
        void Initialize(FFImageLoading.Config.Configuration configuration);
    }

    public static class ImageService
    {
        public static IImageService Instance { get; } = new Service();

        sealed class Service : IImageService
        {
            public FFImageLoading.Config.Configuration Config { get; private set; } = new FFImageLoading.Config.Configuration();

            public void Initialize(FFImageLoading.Config.Configuration configuration)
            {
                Config = configuration ?? throw new ArgumentNullException(nameof(configuration));
                if (Config.VerboseLogging)
                    Config.Logger?.Debug("ImageService initialized");
            }
        }
    }
}

namespace FFImageLoading.Forms.Platform
{
    /// <summary>The Forms renderer of cached images; Init registers it (here: notes that it was asked for).</summary>
    public static class CachedImageRenderer
    {
        public static bool Initialized { get; private set; }
        public static bool FastRenderers { get; private set; }

        public static void Init(bool? enableFastRenderer)
        {
            Initialized = true;
            FastRenderers = enableFastRenderer ?? false;
        }
    }
}

namespace FFImageLoading.Svg.Forms
{
    /// <summary>The SVG image view; the app names its type only, so that the linker keeps it.</summary>
    public class SvgCachedImage
    {
    }
}
