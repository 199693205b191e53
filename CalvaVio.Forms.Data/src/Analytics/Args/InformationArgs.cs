/*
 * Information message arguments, adding nothing beyond the inherited navigation state.
 */
namespace CalvaVio.Forms.Data.Analytics.Args
{
    public class InformationArgs : BaseArgs
    {
    }
}
