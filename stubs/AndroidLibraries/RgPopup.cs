// Stand-in for Rg.Plugins.Popup's Android set-up: Popup.Init keeps the activity its popups
// will be shown over.
using Android.Content;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static Context Context { get; private set; }

        public static void Init(Context context)
        {
            Context = context;
        }
    }
}
