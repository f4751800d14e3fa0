/*
 * Serializable exception that only forwards its message to the base Exception.
 */
using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    [Serializable]
    public class PrimaryKeyPropertyNotAvailableException : Exception
    {

        public PrimaryKeyPropertyNotAvailableException(string msg)
            : base(msg)
        {
        }

    }
}
