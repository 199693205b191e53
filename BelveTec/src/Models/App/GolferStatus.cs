/*
 * Lists a golfer's tournament standing; InCompetition, value zero, is the default for unset
 * fields.
 */
namespace BelveTec.Models.App
{
    public enum GolferStatus
    {
        InCompetition = 0,
        NotStartedYet = 1,
        MadeCutDidNotFinish = 2,
        CutLine = 3,
        Cut = 4,
        Disqualified = 5,
        Withdrew = 6,
        DidNotStart = 7,
        Other = 8
    }
}
