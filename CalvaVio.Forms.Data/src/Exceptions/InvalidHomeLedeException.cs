/*
 * Defines an exception whose only constructor passes a message to Exception.
 */
using System;

namespace CalvaVio.Forms.Data.Exceptions
{
	public class InvalidHomeLedeException : Exception
	{
		public InvalidHomeLedeException(string message) : base(message)
		{
		}
	}
}
