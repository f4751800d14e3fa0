/*
 * Exception for a document version that cannot be found. It derives directly from Exception, not
 * from ThemiSysException, so a handler that catches ThemiSysException will not catch it.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions
{
    public class ThemiSysDocumentVersionNotFoundException : Exception
    {
        public ThemiSysDocumentVersionNotFoundException(string msg, Exception ex)
            : base(msg, ex)
        {

        }
        public ThemiSysDocumentVersionNotFoundException(string msg)
            : base(msg)
        {

        }
        public ThemiSysDocumentVersionNotFoundException()
            : base()
        {

        }
        /// <summary>
        /// Used when the exception is rebuilt from serialized data.
        /// </summary>
        public ThemiSysDocumentVersionNotFoundException(SerializationInfo info, StreamingContext contex)
            : base(info, contex)
        {

        }
    }
}
