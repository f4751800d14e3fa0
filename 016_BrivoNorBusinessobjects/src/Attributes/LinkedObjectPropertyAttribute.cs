/*
 * Property attribute that names a linked type and one of its property names. Both are set by the
 * constructor and can be changed through the setters, and overriding properties do not inherit the
 * attribute.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public class LinkedObjectPropertyAttribute : Attribute
    {
        private Type _linkedObjectType;
        private string _linkedPropertyName = "";

        public LinkedObjectPropertyAttribute(Type linkedObjectType,
            string linkedPropertyName)
        {
            _linkedObjectType = linkedObjectType;
            _linkedPropertyName = linkedPropertyName;
        }

        public Type LinkedObjectType
        {
            get { return _linkedObjectType; }
            set { _linkedObjectType = value; }
        }

        public string LinkedPropertyName
        {
            get { return _linkedPropertyName; }
            set { _linkedPropertyName = value; }
        }
    }
}
