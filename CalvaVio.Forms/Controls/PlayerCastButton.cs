using Xamarin.Forms;

namespace CalvaVio.Forms.Controls
{
    /// <summary>The cast button; its renderer sets it up to pick a cast device.</summary>
    public class PlayerCastButton : View
    {
    }
}
