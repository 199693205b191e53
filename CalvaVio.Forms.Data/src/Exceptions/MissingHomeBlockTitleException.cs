/*
 * Defines an exception whose only constructor passes a message to Exception.
 */
using System;

namespace CalvaVio.Forms.Data.Exceptions
{
	public class MissingHomeBlockTitleException : Exception
	{
		public MissingHomeBlockTitleException(string message) : base(message)
		{
		}
	}
}
