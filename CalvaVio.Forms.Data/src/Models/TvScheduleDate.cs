/*
 * Holds one calendar date and its schedule entries. The debugger shows the date in general format
 * alongside the number of entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Newtonsoft.Json;


namespace CalvaVio.Forms.Data.Models
{
	[DebuggerDisplay("{DebuggerDisplay,nq}")]
	public class TvScheduleDate
	{
		#region Properties

		public DateTime Date { get; set; }
		public IList<TvScheduleEntry> Entries { get; set; }

		#endregion



		#region Debugger Display

		private string DebuggerDisplay
			=> $"{Date:g} {Entries.Count}";

		#endregion
	}
}
