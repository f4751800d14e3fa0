/*
 * Stores one property name and its value as a string, together with child property names mapped to
 * string values. Null values are kept as empty strings, and all others are converted with
 * ToString. The class is marked Serializable so runtime serialisers can write it as a whole.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    [Serializable]
    internal class LogDataContainer
    {
        private string _propertyName = "";
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
        
        private string _value = "";
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private Dictionary<string, string> _childProperties = new Dictionary<string, string>();
        public Dictionary<string, string> ChildProperties
        {
            get { return _childProperties; }
            set { _childProperties = value; }
        }

        public LogDataContainer(string propertyName, object value)
        {
            this._propertyName = propertyName;

            if (value == null)
            {
                this._value = "";
            }
            else
            {
                this._value = value.ToString();
            }
        }

        public void SetChildProperty(string propertyName, object value)
        {
            string val = "";
            if (value != null)
            {
                val = value.ToString();
            }

            // Indexer assignment, so setting an existing child name again overwrites its value
            // instead of throwing.
            this._childProperties[propertyName] = val;
        }
    }
}
