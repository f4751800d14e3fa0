using System;

namespace BrivoNor.ThemiSys.BusinessObjects.Exceptions
{
    /// <summary>
    /// Wenn steht fest, dass ein DocumentType bei dem aktuell angemeldeten User nicht existiert und deshalb auch
    /// nicht angelegt werden kann.
    /// </summary>
    public class DocumentTypeNotFoundException : Exception
    {
        /// <summary>
        /// Takes a message only. No inner exception or serialization constructor is offered.
        /// </summary>
        public DocumentTypeNotFoundException(string msg) : base(msg)
        {
        }
    }
}
