using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    /// <summary>
    /// Exception, die geworfen wird, wenn ein Feldwert eines BO
    /// die zulässige Länge überschreitet.
    /// </summary>
	[Serializable]
	public class FieldLengthException : IBOFException
	{
   
        /// <summary>
        /// Kontruktor der Exception-Klasse
        /// </summary>
        /// <param name="abstEnt">betreffende Entity-Object</param>
        /// <param name="msg">Nachricht</param>
        public FieldLengthException(AbstractBusinessObject abstEnt, string msg) : base (abstEnt, msg, null){}
        
	}
}
