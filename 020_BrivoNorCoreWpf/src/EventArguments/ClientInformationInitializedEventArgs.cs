using BrivoNor.BusinessObjectsWcf;
using System;

namespace BrivoNor.Core.Wpf.EventArguments
{
    /// <summary>
    /// EventArgs Implementierung für die abgeschlossene Initialisierung der Client Information.
    /// </summary>
    public class ClientInformationInitializedEventArgs : EventArgs
    {
        #region Private Fields

        /// <summary>
        /// Gibt an, ob die Intialisierung der Client Information erfolgreich war.
        /// </summary>
        private readonly bool _initialized = false;

        /// <summary>
        /// Falls ein Fehler in Server aufgetreten ist,
        /// so ist dieser Parameter NICHT null.
        /// </summary>
        private readonly ExceptionContainer _serverError = null;

        /// <summary>
        /// Falls ein Fehler im Client aufgetreten ist,
        /// so ist dieser Parameter NICHT null.
        /// </summary>
        private readonly Exception _clientError = null;

        #endregion Private Fields

        #region Construction

        /// <summary>
        /// Instanziert eine neue Instanz des ClientInformationInitializedEventArgs Events.
        /// </summary>
        /// <param name="initialized">Gibt an, ob die Intialisierung der Client Information erfolgreich war.</param>
        /// <param name="clientError">Falls ein Fehler im Client aufgetreten ist,
        /// so ist dieser Parameter NICHT null.</param>
        /// <param name="serverError">Falls ein Fehler in Server aufgetreten ist,
        /// so ist dieser Parameter NICHT null.</param>
        public ClientInformationInitializedEventArgs(bool initialized, Exception clientError, ExceptionContainer serverError)
        {
            // The values are stored as given. Nothing checks that Initialized agrees with the two
            // errors, and both errors may be set at once.
            _initialized = initialized;
            _serverError = serverError;
            _clientError = clientError;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Gibt an, ob die Intialisierung des Client Information erfolgreich war.
        /// </summary>
        public bool Initialized
        {
            // The readonly fields are set only in the constructor, so every handler of the same
            // event sees identical values.
            get { return _initialized; }
        }

        /// <summary>
        /// Falls ein Fehler im Client aufgetreten ist,
        /// so ist dieser Parameter NICHT null.
        /// </summary>
        public Exception ClientError
        {
            // This is null when the client reported no error. It does not depend on ServerError.
            get { return _clientError; }
        }

        /// <summary>
        /// Falls ein Fehler in Server aufgetreten ist,
        /// so ist dieser Parameter NICHT null.
        /// </summary>
        public ExceptionContainer ServerError
        {
            // This is null when the server reported no error. A handler should check it even when
            // Initialized is true.
            get { return _serverError; }
        }

        #endregion Properties
    }
}
