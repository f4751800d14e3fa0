using System;
using BrivoNor.BelmeVioCore.ClientWS;

namespace BrivoNor.BelmeVioCore.ClientWS
{
    /// <summary>
    /// Ein grundlegendes Klasse für EventArgs. Diese Klasse kapselt das Werfen einer Exception. Außerdem ist das umwerfen dieser
    /// Exception im Eventhandler möglich (falls Exception aufgetreten)
    /// </summary>
    public class ExceptionEventArgs : System.EventArgs
    {
        private Exception _thrownException;
        private bool _wasExceptionThrown;

        /// <summary>
        /// Die aufgetretene Exception. Beim Setzen dieser wird gleichzeitig die Eigenschaft WasExceptionThrown gesetzt
        /// </summary>
        public Exception ThrownException
        {
            get { return _thrownException; }
            set
            {
                _thrownException = value;
                // The flag is only set here, so it always mirrors whether an exception is stored;
                // setting null clears it again.
                _wasExceptionThrown = (_thrownException != null);
            }
        }

        /// <summary>
        /// Gibt an ob eine Exception geworfen wurde
        /// </summary>
        public bool WasExceptionThrown
        {
            get { return _wasExceptionThrown; }
        }
    }

    /// <summary>
    /// Event Argumente, die nach einem Login-Versuch geworfen werden
    /// </summary>
    public class LoginEventArgs : ExceptionEventArgs
    {
        /// <summary>
        /// Leaves LoginSucceeded false and UserName empty.
        /// </summary>
        public LoginEventArgs()
        {
        }

        public LoginEventArgs(bool loginSucceeded)
        {
            _loginSucceeded = loginSucceeded;
        }

        public LoginEventArgs(bool loginSucceeded, String userName) : this(loginSucceeded)
        {
            _userName = userName;
        }

        /// <summary>
        /// Independent of ThrownException: a failed login need not carry an exception.
        /// </summary>
        private bool _loginSucceeded;

        /// <summary>
        /// Gibt an ob der Login erfolgreich war
        /// </summary>
        public bool LoginSucceeded
        {
            get { return _loginSucceeded; }
            set { _loginSucceeded = value; }
        }

        /// <summary>
        /// Defaults to empty rather than null when no user name is passed; the setter can still
        /// store null.
        /// </summary>
        private String _userName = "";

        /// <summary>
        /// Der Benutzername
        /// </summary>
        public String UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }
}
