/*
 * Method marker attribute with no data; overriding methods do not inherit it.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class IbofServiceMethodAttribute : Attribute
    {
        public IbofServiceMethodAttribute()
        {
        }
    }
}
