/*
 * Carries an error's message, type name and stack trace as serializable strings, so failure
 * details can travel as data, and ServerException rebuilds an exception from it. Each field starts
 * empty rather than null.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf
{
    [DataContract]
    public class ExceptionContainer
    {
        string _message = "";
        string _stacktrace = "";
        string _type = "";

        [DataMember]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        [DataMember]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember]
        public string Stacktrace
        {
            get { return _stacktrace; }
            set { _stacktrace = value; }
        }
    }
}
