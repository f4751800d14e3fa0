/*
 * Rights-related error derived from ThemiSysException, so a catch block for ThemiSysException also
 * catches it. Every constructor only forwards its arguments to the base class.
 */
using System;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions
{
    public class ThemiSysRightsException : ThemiSysException
    {
        public ThemiSysRightsException(string msg, Exception ex)
            : base(msg, ex)
        {

        }
        public ThemiSysRightsException(string msg)
            : base(msg)
        {

        }
        public ThemiSysRightsException()
            : base()
        {

        }
        public ThemiSysRightsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext contex)
            : base(info, contex)
        {

        }
    }
}
