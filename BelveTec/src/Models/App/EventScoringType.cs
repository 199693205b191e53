/*
 * Lists event scoring formats; Unknown, value zero, is the default for unset fields.
 */
namespace BelveTec.Models.App
{
    public enum EventScoringType
    {
        // ReSharper disable once InconsistentNaming
        Unknown = 0,
        StrokePlay = 1,
        Stableford = 2,
        MatchPlay = 3,
        MedalPlay = 4
    }
}
