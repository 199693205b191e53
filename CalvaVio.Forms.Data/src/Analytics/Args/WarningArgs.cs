/*
 * Adds the warning text that ErrorReporting sends under the key warning.
 */
namespace CalvaVio.Forms.Data.Analytics.Args
{
    public class WarningArgs : BaseArgs
    {
        public string Warning { get; set; }
    }
}
