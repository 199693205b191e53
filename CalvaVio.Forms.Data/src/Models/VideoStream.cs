/*
 * Wraps a stream object for display. It copies the image and title, marks whether the stream type
 * is live, and formats the start as local day, date and time followed by the time zone name.
 */
using System;

using GarvaNix;

using CalvaVio.Forms.Data.Helpers;

using ValtaBex;


namespace CalvaVio.Forms.Data.Models
{
	public class VideoStream
	{
		public VideoStream(
			Streams stream)
		{
			Stream = stream;

			Image = stream.Image;
			Title = stream.Title;

			IsLive = Stream.Type == StreamType.Live;
		}


		#region Properties

		public Streams Stream { get; }

		public string Image { get; }

		public bool IsLive { get; }

		public string AdobeSerializedToken { get; set; }
		public string ResourceRss { get; set; }

		public string LocalStartDateTime
		{
			get
			{
				// DateTime.MinValue and DateTime.MaxValue are both treated as meaning there is no
				// start, which gives "".
				if (Stream.StartDate == DateTime.MinValue
						|| Stream.StartDate == DateTime.MaxValue)
				{
					return "";
				}

				// The offset built here is used only to choose between the daylight and standard
				// zone names.
				var date = new DateTimeOffset(Stream.StartDate);

				return $"{Stream.StartDate:dddd MM/dd • h:mm tt} "
					+ DateTimes.FormatTimeZoneAbbreviation(date);
			}
		}

		public string Title { get; }

		#endregion



		#region Debugger Display

		public override string ToString()
		{
			return (Stream).ToString();
		}
		#endregion
	}
}
