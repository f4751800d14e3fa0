/*
 * Exception that adds nothing beyond the message it passes to the base Exception constructor.
 */
using System;

namespace BrivoNor.BusinessObjectsWcf.Exceptions
{
    public class PrimaryKeyPropertyNotAvailableException : Exception
    {
        public PrimaryKeyPropertyNotAvailableException(string msg)
            : base(msg)
        {
        }
    }
}
