/*
 * Settable record describing a property by name and type, together with the object type and
 * property name it is linked to. Name and LinkedPropertyName start as empty strings, while both
 * Type fields stay null until assigned.
 */
using System;

namespace BrivoNor.Businessobjects
{
    public class LinkedObjectPropertyMetaData
    {
        private String _name = "";
        private Type _type;
        private Type _linkedObjectType;
        private String _linkedPropertyName="";

        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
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
