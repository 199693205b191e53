/*
 * Defines an exception whose only constructor passes a message to Exception.
 */
using System;

namespace CalvaVio.Forms.Data.Exceptions
{
	public class EmptyHomeBlockException : Exception
	{
		public EmptyHomeBlockException(string message) : base(message)
		{
		}
	}
}
