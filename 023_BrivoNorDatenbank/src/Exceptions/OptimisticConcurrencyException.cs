/*
 * Exception whose single constructor requires a message, passed on to Exception.
 */
using System;

namespace BrivoNor.Datenbank.Exceptions
{
	public class OptimisticConcurrencyException : Exception
	{
		public OptimisticConcurrencyException(string msg) : base(msg)
		{
		}
	}
}
