// Stand-in for PanCardView's Android renderer: CardsViewRenderer.Preserve, which the app calls
// only so that the linker keeps the renderer.
namespace PanCardView.Droid
{
    public class CardsViewRenderer
    {
        public static void Preserve()
        {
        }
    }
}
