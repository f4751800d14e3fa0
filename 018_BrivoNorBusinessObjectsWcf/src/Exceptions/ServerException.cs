/*
 * Exception built from an ExceptionContainer, taking the container's Message at construction, so a
 * null container throws there. Replacing the container later leaves the exception's own Message
 * unchanged.
 */
using System;

namespace BrivoNor.BusinessObjectsWcf.Exceptions
{
    public class ServerException : Exception
    {
        ExceptionContainer _exceptionContainer;

        public ServerException (ExceptionContainer exceptionContainer) : base (exceptionContainer.Message)
        {
            _exceptionContainer = exceptionContainer;
        }

        public ExceptionContainer ExceptionContainer
        {
            get { return _exceptionContainer; }
            set { _exceptionContainer = value; }
        }
    }
}
