/*
 * Driver exception that wraps an inner exception with a message. It adds two settable flags,
 * ContinueRunning and RestartOperatingThread, which both start as true until a catcher sets them
 * false.
 */
using System;

namespace ObraNex.MLD.DriverBase.Exceptions
{
    /// <summary>
    /// Wrapper class that holds all exceptions thrown by DoWork.
    /// </summary>
    public class DoWorkException : DriverBaseException     
    {
        private bool _continueRunning = true;
        private bool _restartOperatingThread = true;
        public bool RestartOperatingThread
        {
            get {return _restartOperatingThread;}
            set { _restartOperatingThread = value;}
        }
        public bool ContinueRunning
        {
            get { return _continueRunning; }
            set { _continueRunning = value; }
        }
        public DoWorkException(String msg, Exception exception)
            : base(msg, exception)
        {
        }
    }
}
