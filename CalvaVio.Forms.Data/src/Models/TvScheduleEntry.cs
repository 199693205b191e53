/*
 * Converts one API schedule record into display-ready fields in the given time zone. It resolves
 * program and event titles, joins the featured player names, and sets the event-type flags. Any
 * exception during conversion is reported through MessageHandler instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.Linq;

using VelviVel.Models.Responses;

using CalvaVio.Forms.Data.Messaging;


namespace CalvaVio.Forms.Data.Models
{
	[DebuggerDisplay("{DebuggerDisplay,nq}")]
	public class TvScheduleEntry
	{
		public TvScheduleEntry()
		{
		}

		public TvScheduleEntry(
			ScheduleEntry apiEntry,
			TimeZoneInfo localTimeZone)
		{
			// Every value is computed before any property is assigned, so a failure while parsing
			// leaves all properties at their defaults.
			try {
				// Parse the date.
				var convertedStart = TimeZoneInfo
					.ConvertTime(apiEntry.Schedule.Start.Utc, localTimeZone);
				var convertedEnd = TimeZoneInfo
					.ConvertTime(apiEntry.Schedule.End.Utc, localTimeZone);


				// Parse the title.
				var programTitle = (!string.IsNullOrEmpty(apiEntry.Schedule.Program))
					? apiEntry.Schedule.Program
					: apiEntry.Schedule.Title;
				var eventTitle = (string.IsNullOrEmpty(apiEntry.Schedule.Program))
					? ""
					: apiEntry.Schedule.Title;

				// Get the players.
				var players = apiEntry.Players
					.Select(
						delegate (
							Player player)
						{
							// Names are joined as "First Last" and separated by ", ".
							return player.FirstName + " " + player.LastName;
						});
				var playerTitle = string.Join(", ", players);

				// The event is flagged as a tour-live event only when the player string is
				// non-empty.
				var isPgaTourLiveEvent = apiEntry.PgaTourLive && !string.IsNullOrEmpty(playerTitle);
				// This is a case-sensitive substring test, and a null Guide gives false.
				var isGolfPassEvent = apiEntry.Schedule.Guide?.Contains("golfpass") ?? false;

				Id = apiEntry.Id;
				OnNow = apiEntry.Schedule.OnNow;

				// Start and End keep only the converted clock time, without the offset.
				Start = convertedStart.DateTime;
				End = convertedEnd.DateTime;
				// TimeSummary shows the start time only.
				TimeSummary = convertedStart.ToString("h:mm tt");

				Program = programTitle;
				Title = eventTitle;
				HasTitle = !string.IsNullOrEmpty(Title);

				IsGolfPassEvent = isGolfPassEvent;
				IsGolfPassProgram = apiEntry.GolfPass;
				IsPgaTourLiveEvent = isPgaTourLiveEvent;

				FeaturedPlayers = playerTitle;

				Url = apiEntry.Schedule.Url;
			}
			catch (Exception ex)
			{
				MessageHandler.SendErrorMessage(ex, false);
			}
		}


		#region Properties

		public string Id { get; set; }
		public bool OnNow { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string TimeSummary { get; set; }
		public string Program { get; set; }
		public string Title { get; set; }
		public bool HasTitle { get; set; }
		public bool IsGolfPassEvent { get; set; }
		public bool IsGolfPassProgram { get; set; }
		public bool IsPgaTourLiveEvent { get; set; }
		public string FeaturedPlayers { get; set; }
		public string Url { get; set; }

		#endregion



		#region Debugger Display

		private string DebuggerDisplay
			=> $"{Start:g} {End:g} - P {Program}"
				+ $" - T {Title}"
				+ $" - GP {IsGolfPassProgram}"
				+ $" - PGA {IsPgaTourLiveEvent}";

		#endregion
	}
}
