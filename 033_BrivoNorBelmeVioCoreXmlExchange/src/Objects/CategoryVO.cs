/*
 * Holds a category name for XML exchange; it starts as an empty string, so a new instance still
 * serializes a Name element.
 */
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class CategoryVO
    {
        private string _name = "";
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
