/*
 * Receives DRM metadata info events and leaves them unhandled.
 */
using Com.Adobe.Mediacore;

namespace CalvaVio.Forms.Droid.VideoPlayer
{
    public class DRMListener : Java.Lang.Object, IDRMMetadataInfoEventListener
    {
        public void OnDRMMetadataInfo(DRMMetadataInfoEvent p0)
        {
            
        }
    }
}
