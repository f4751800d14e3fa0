/*
 * Exception subclass whose two constructors only forward to Exception. It is a separate type from
 * SavingAbortedException, so catching one misses the other.
 */
using System;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class SaveAbortedException : Exception
    {
        public SaveAbortedException(string msg)
            : base(msg)
        {
        }

        public SaveAbortedException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }
}
