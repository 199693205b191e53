namespace CalvaVio.Forms.PageModels
{
    /// <summary>The page model of the video page; the player renderer hears its "VideoLifecycle" messages.</summary>
    public class VideoPageModel
    {
    }
}
