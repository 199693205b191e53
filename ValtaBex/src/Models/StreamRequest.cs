/*
 * Holds the query parameters for a stream feed request; Refit turns each property into a
 * query-string entry named by its AliasAs value.
 */
using Refit;
using System.Diagnostics.CodeAnalysis;

namespace ValtaBex.Models
{
    public class StreamRequest
    {
        [AliasAs("application")]
        public string Application { get; set; }
        [AliasAs("sections")]
        public string Sections { get; set; }
        [AliasAs("statuses")]
        public string Statuses { get; set; }
        [AliasAs("platform")]
        public string Platform { get; set; }
        [AliasAs("format")]
        public string Format { get; set; }
        [AliasAs("compat")]
        public string Compat { get; set; }
        /// <summary>
        /// Set only when the service was constructed with stage true.
        /// </summary>
        [AliasAs("env")]
        public string Enviroment { get; set; }
    }
}
