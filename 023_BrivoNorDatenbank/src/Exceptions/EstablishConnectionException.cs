using System;

namespace BrivoNor.Datenbank.Exceptions {
    /// <summary>
    /// Exception, die aufgrund eines Datenbankproblems aufgeworfen wird.
    /// </summary>
    public class EstablishConnectionException : Exception {
        public EstablishConnectionException(string msg) : base(msg) { }
        /// <summary>
        /// Keeps the underlying cause available to callers through InnerException.
        /// </summary>
        public EstablishConnectionException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
