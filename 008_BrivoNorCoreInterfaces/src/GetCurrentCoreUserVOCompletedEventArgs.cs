/*
 * Carries the result of a request for the current core user: the user object, a client-side
 * exception and a server-side ExceptionContainer. All three are set once in the constructor and
 * exposed read-only.
 */
using System;
using BrivoNor.BusinessObjectsWcf;


namespace BrivoNor.Core.Interfaces
{
    public class GetCurrentCoreUserVOCompletedEventArgs : EventArgs
    {
        readonly ICoreUserVO _currentUser;
        readonly ExceptionContainer _serverError = null;
        readonly Exception _clientError = null;

        /// <summary>
        /// No argument is checked, so any of the three may be stored as null.
        /// </summary>
        public GetCurrentCoreUserVOCompletedEventArgs
            (ICoreUserVO currentUser, Exception clientError, ExceptionContainer serverError)
        {
            _currentUser = currentUser;
            _serverError = serverError;
            _clientError = clientError;
        }

        #region Public Properties

        public ICoreUserVO CurrentUser
        {
            get { return _currentUser; }
        }

        public Exception ClientError
        {
            get { return _clientError; }
        }

        public ExceptionContainer ServerError
        {
            get { return _serverError; }
        }

        #endregion
    }
}
