/*
 * Serializable exception that passes its message and inner exception unchanged to
 * DriverBaseException.
 */
using System;

namespace ObraNex.MLD.DriverBase.Exceptions
{
    [Serializable]
    public class OperateThreadException : DriverBaseException
    {
        public OperateThreadException(string msg, Exception innerException)
            : base(msg, innerException)
        {
            // nop
        }
    }
}
