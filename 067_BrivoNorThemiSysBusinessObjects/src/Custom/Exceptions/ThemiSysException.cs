/*
 * Base exception for this library's errors. Its four constructors pass the message, inner
 * exception or serialization data straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions
{
    public class ThemiSysException : Exception
    {
        public ThemiSysException(string msg, Exception ex)
            : base(msg, ex)
        {

        }
        public ThemiSysException(string msg)
            : base(msg)
        {

        }
        public ThemiSysException()
            : base()
        {

        }
        public ThemiSysException(SerializationInfo info, StreamingContext contex)
            : base(info, contex)
        {

        }
    }
}
