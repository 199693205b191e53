/*
 * Models a menu tree of named groupings, each holding years that list major and special events.
 * Both constructors replace null lists with empty ones, so Count can be read without checks.
 */
#nullable enable

using TELRATEC.Scoring.Common.Models;
using System.Collections.Generic;
using System.Diagnostics;

namespace BelveTec.Models.App
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class MenuGrouping
    {
        public MenuGrouping(string grouping, IList<MenuGroupingYear>? years)
        {
            Grouping = grouping;
            Years = years ?? new List<MenuGroupingYear>();
        }
        
        public string Grouping { get; set; }
        public IList<MenuGroupingYear> Years { get; set; }

        /// <summary>
        /// Gives a one-line summary of the grouping name and its number of years, for example "X -
        /// Years 3".
        /// </summary>
        private string DebuggerDisplay
            => $"{Grouping} - Years {Years.Count}";
    }
    
    public class MenuGroupingYear
    {
        public MenuGroupingYear(int year, IList<MajorEvent>? majors, IList<SpecialEvent>? specials)
        {
            Year = year;
            MajorEvents = majors ?? new List<MajorEvent>();
            SpecialEvents = specials ?? new List<SpecialEvent>();
        }

        public int Year { get; set; }
        public IList<MajorEvent> MajorEvents { get; set; }
        public IList<SpecialEvent> SpecialEvents { get; set; }
        
        /// <summary>
        /// Summarises the year with its event counts, for example a year with two majors and one
        /// special gives "Majors 2 - Special 1" after the year.
        /// </summary>
        private string DebuggerDisplay
            => $"{Year} - Majors {MajorEvents.Count}" +
               $" - Special {SpecialEvents.Count}";
    }
}
