using System.Diagnostics;

namespace CalvaVio.Forms.Data.Logging
{
    /// <summary>
    /// Writes to the debugger's output window; in a release build the calls do nothing.
    /// </summary>
    public static class OutputWindow
    {
        public static void DebugWriteNewLine()
        {
            Debug.WriteLine("");
        }
    }
}
