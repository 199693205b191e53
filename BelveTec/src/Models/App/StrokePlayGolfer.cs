/*
 * Holds one golfer's row on a stroke-play leaderboard. Display strings sit beside nullable numbers
 * of the same name, such as OverallParDisplay and OverallPar. Also carries several name formats,
 * the tee time, scorecards, featured and favourite flags, and profile fields such as age and
 * birthplace. The class has no logic apart from a debugger summary line.
 */
#nullable enable

using TELRATEC.Scoring.Common.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace BelveTec.Models.App
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class StrokePlayGolfer
    {
        public bool IsAmateur { get; set; }
        public string Position { get; set; }
        public int SortPosition { get; set; }
        public string StartHole { get; set; }
        public uint GolferId { get; set; }
        public string FirstLetterLastName { get; set; }
        public string FirstNameLastName { get; set; }
        public string LastNameFirstName { get; set; }
        public string LastNameFirstLetter { get; set; }
        public string OverallParDisplay { get; set; }

        public int? OverallPar { get; set; }

        public int? CourseId { get; set; }
        public bool IsWinner { get; set; }
        public string ThruHoleDisplay { get; set; }

        public int? ThruHole { get; set; }

        public string RoundParDisplay { get; set; }

        public int? RoundPar { get; set; }

        public DateTimeOffset? TeeTime { get; set; }
        public int TotalStrokes { get; set; }
        public Uri RepresentsCountryUrl { get; set; }
        public bool FeaturedGolfer { get; set; }
        public bool FavoriteGolfer { get; set; }
        public IList<Scorecard> ScoreCards { get; set; }
        public Uri ImageUrl { get; set; }
        public string Age { get; set; }
        public string Birthdate { get; set; }
        public string BirthPlace { get; set; }

        /// <summary>
        /// Starts as None. The separate FeaturedGolfer flag is not kept in step with it by this
        /// class.
        /// </summary>
        public FeaturedGolferType FeaturedGolferType { get; set; } = FeaturedGolferType.None;

        /// <summary>
        /// Fixed-width padding lines rows up in columns: Position is right-aligned in three
        /// characters and the name is left-aligned in twenty. A null TeeTime formats as empty text.
        /// </summary>
        private string DebuggerDisplay
            => $"# {Position,3} - TOT {OverallParDisplay,3} - " +
               $"THRU {ThruHoleDisplay,2} - RND {RoundParDisplay,3} - " +
               $"TEE {TeeTime:h:mm tt zzzz} - {FirstNameLastName,-20}";
    }
}
