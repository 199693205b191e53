/*
 * Defines an exception whose only constructor passes a message to Exception.
 */
using System;

namespace CalvaVio.Forms.Data.Exceptions
{
	public class InvalidFeedEntryException : Exception
	{
		public InvalidFeedEntryException(string message) : base(message)
		{
		}
	}
}
