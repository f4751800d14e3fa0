using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    /// <summary>
    /// Exception, die geworfen wird, wenn ein Feld eines BO
    /// keinen Null-Wert annehmen darf.
    /// </summary>
	[Serializable]
	public class NullNotAllowedException : IBOFException
	{
   
        /// <summary>
        /// Kontruktor der Exception-Klasse
        /// </summary>
        /// <param name="abstEntity">betreffende Entity-Object</param>
        /// <param name="msg">Nachricht</param>
        public NullNotAllowedException(AbstractBusinessObject abstEntity, string msg) : base(abstEntity, msg, null){}
	}
}
