/*
 * Exception type that adds nothing to Exception but its own identity, so callers can catch it
 * separately. Both constructors only forward.
 */
using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom.Exceptions
{
    public class SavingAbortedException : Exception
    {
        public SavingAbortedException(string message) : base(message) { }

        public SavingAbortedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
