/*
 * Three exception types that carry only a message, each passing its text straight to
 * System.Exception so callers can catch each kind separately by type.
 */
using System;

namespace BrivoNor.Datenbank.Exceptions
{
    public class ClassNotFoundException : System.Exception 
    {
        public ClassNotFoundException(string msg)
            : base(msg){
        }
    }

}
namespace BrivoNor.Datenbank.Exceptions
{
    public class ConfigurationException : System.Exception 
    {
        public ConfigurationException(string msg)
            : base(msg){
        }
    }
}
namespace BrivoNor.Datenbank.Exceptions
{
    public class LockingException : System.Exception 
    {
        public LockingException(string msg)
            : base(msg){
        }
    }

}
