/*
 * A Stableford leaderboard type, built from a scoring Leaderboard, with no members.
 */
#nullable enable

using TELRATEC.Scoring.Common.Models;

namespace BelveTec.Models.App
{
    public class StablefordLeaderboard
    {
        public StablefordLeaderboard(Leaderboard leaderboard)
        {
        }
    }
}
