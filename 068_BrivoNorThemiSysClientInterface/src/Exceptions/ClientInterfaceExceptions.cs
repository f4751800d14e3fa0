/*
 * Defines three message-only exceptions. CheckedOutByAnotherUserException derives from
 * GeneralExpectedThemiSysException, so catching the general type also catches it, while
 * DocumentNotFoundException stands apart.
 */
using System;

namespace BrivoNor.ThemiSys.ClientInterface.Exceptions
{
    public class GeneralExpectedThemiSysException : Exception
    {
        public GeneralExpectedThemiSysException(string msg) : base(msg)
        {
        }
    }

    public class CheckedOutByAnotherUserException : GeneralExpectedThemiSysException
    {
        public CheckedOutByAnotherUserException(string msg) : base(msg)
        {
        }
    }

    public class DocumentNotFoundException : Exception
    {
        public DocumentNotFoundException(string msg) : base(msg)
        {
        }
    }
}
