/*
 * Maps a JSON error body; ErrorMessage yields the first advice entry's message, or empty when none
 * exists.
 */
using System.Collections.Generic;

namespace AdobeConcurrencyService
{
    public class CMErrorMessage
    {
        public List<Advice> AssociatedAdvice { get; set; }
        public string ErrorMessage { get => AssociatedAdvice?.Count >= 1 ? AssociatedAdvice[0]?.Message ?? "" : ""; }

    }

    public class Advice
    {
        public string Message { get; set; }
    }
}
