/*
 * Base exception type with an empty constructor and one that forwards a message and an inner
 * exception.
 */
using System;

namespace ObraNex.MLD.DriverBase.Exceptions
{
    public class DriverBaseException: Exception
    {
        public DriverBaseException()
        {
        }
        public DriverBaseException(String msg, Exception inner)
            : base(msg, inner)
        { 
        } 
    }
}
