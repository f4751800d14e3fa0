/*
 * Defines an exception for synchronization failures that carries a settable SuppressErrorMessage
 * flag; its constructors only forward the message and inner exception to Exception.
 */
using System;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Exceptions
{
    public class NonCriticalSynchronizationException : Exception
    {
        public NonCriticalSynchronizationException()
            : base()
        {

        }

        public NonCriticalSynchronizationException(string msg)
            : base(msg)
        {
        }

        public NonCriticalSynchronizationException(string msg, Exception ex)
            : base(msg, ex)
        {
        }

        /// <summary>
        /// Starts false and can only be changed after construction, since no constructor takes it.
        /// </summary>
        bool _suppressErrorMessage;

        public bool SuppressErrorMessage
        {
            get { return _suppressErrorMessage; }
            set { _suppressErrorMessage = value; }
        }
    }
}
