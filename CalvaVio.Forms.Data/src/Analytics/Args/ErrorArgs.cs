using System;

namespace CalvaVio.Forms.Data.Analytics.Args
{
    /// <summary>
    /// Exception must be non-null, because ErrorReporting reads its Data.
    /// </summary>
    public class ErrorArgs : BaseArgs
    {
        /// <summary>
        /// The exception being sent
        /// </summary>
        public Exception Exception { get; set; }

        public bool ShowStackTrace { get; set; }
    }
}
