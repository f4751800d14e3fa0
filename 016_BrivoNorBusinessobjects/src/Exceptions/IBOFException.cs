/*
 * Serializable exception that wraps an inner exception and records the business object it
 * concerns. Handlers can read that object, or replace it, through BasisEntity.
 */
using System;

namespace BrivoNor.Businessobjects.Exceptions
{
    [Serializable]
    public class IBOFException : Exception
    {
        private AbstractBusinessObject _basisEntity;

        public IBOFException(AbstractBusinessObject basisEntity, string msg, Exception innerException)
            : base(msg, innerException)
        {
            _basisEntity = basisEntity;
        }

        public AbstractBusinessObject BasisEntity
        {
            get { return _basisEntity; }
            set { _basisEntity = value; }
        }
    }
}
