/*
 * Class attribute carrying a free-text Description, set by named argument and empty by default.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectDescribtionAttribute : Attribute
    {
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }

        private string _description = "";

        public ObjectDescribtionAttribute()
        {
        }
    }
}
