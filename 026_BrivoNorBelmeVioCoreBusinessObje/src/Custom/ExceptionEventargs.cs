/*
 * Event data that carries one exception, set through the constructor or the setter. The
 * parameterless constructor leaves it null.
 */
using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class ExceptionEventargs : EventArgs
    {
        public ExceptionEventargs() { }
        public ExceptionEventargs(Exception thrownException)
        {
            this._thrownException = thrownException;
        }

        private Exception _thrownException;
        public Exception ThrownException
        {
            get { return this._thrownException; }
            set { this._thrownException = value; }
        }
    }
}
