/*
 * Defines an exception whose only constructor passes a message to Exception.
 */
using System;

namespace CalvaVio.Forms.Data.Exceptions
{
	public class InvalidHomeBlockElementException : Exception
	{
		public InvalidHomeBlockElementException(string message) : base(message)
		{
		}
	}
}
