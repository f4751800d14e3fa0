/*
 * Exception built from a message only, named for a metadata field that cannot be found.
 */
using System;

namespace BrivoNor.ThemiSys.BusinessObjects.Exceptions
{
    public class MetaDataFieldNotFoundException : Exception
    {
        public MetaDataFieldNotFoundException(string msg) : base(msg)
        {
        }
    }
}
