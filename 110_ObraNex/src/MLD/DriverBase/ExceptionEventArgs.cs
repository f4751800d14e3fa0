/*
 * Event arguments carrying an exception; the constructor stores it, and the settable
 * ThrownException property returns or replaces it.
 */
using System;

namespace ObraNex.MLD.DriverBase
{
    public class ExceptionEventArgs : EventArgs
    {
        private Exception _thrownException;
        public ExceptionEventArgs(Exception ex)
        {
            _thrownException = ex;
        }
        public Exception ThrownException
        {
            get { return _thrownException; }
            set { _thrownException = value; }
        }
    }
}
