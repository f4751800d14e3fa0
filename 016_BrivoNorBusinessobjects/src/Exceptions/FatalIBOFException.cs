/*
 * Serializable exception holding nothing beyond the message passed in.
 */
using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    [Serializable]
    public class FatalIBOFException : Exception
    {
        public FatalIBOFException(string msg) : base(msg)
        {
        }
    }
}
