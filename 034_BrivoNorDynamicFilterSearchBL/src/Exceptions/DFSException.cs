/*
 * An exception type that carries a message and, optionally, the exception that caused it.
 */
using System;

namespace BrivoNor.DynamicFilterSearch.BL.Exceptions
{
    public class DFSException:Exception
    {
        /// <summary>
        /// Passing the cause to the base class exposes it as InnerException, which keeps its
        /// original stack trace.
        /// </summary>
        public DFSException(String message, Exception exception)
            : base(message, exception)
        {
        }

        public DFSException(String message)
            : base(message)
        {
        }

    }
}
