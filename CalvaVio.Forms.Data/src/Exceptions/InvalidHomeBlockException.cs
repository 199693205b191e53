/*
 * Defines an exception whose only constructor passes a message to Exception.
 */
using System;

namespace CalvaVio.Forms.Data.Exceptions
{
	public class InvalidHomeBlockException : Exception
	{
		public InvalidHomeBlockException(string message) : base(message)
		{
		}
	}
}
