using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.ThemiSys.BusinessObjects
{
    /// <summary>
    /// Thrown when an entity is deleted while a stored child still refers to it.
    /// </summary>
    [Serializable]
    public class DeleteNotAllowedException : IBOFException
    {
        public DeleteNotAllowedException(AbstractBusinessObject basisEntity, string msg)
            : base(basisEntity, msg, null)
        {
        }
    }
}
