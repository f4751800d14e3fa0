/*
 * Serializable list of property names that GetServerInclude turns into a server-side
 * Businessobjects.Include by assigning this object's Properties to it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf
{
    [DataContract]
    public class Include
    {
        private List<string> _properties = new List<string>();
        [DataMember]
        public List<string> Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }

        public Include()
        {
        }


        /// <summary>
        /// Copies the given names into the initially empty list; calling it with no arguments gives
        /// an empty list, as the parameterless constructor does.
        /// </summary>
        public Include(params string[] properties)
        {
            _properties.AddRange(properties);
        }

        public Businessobjects.Include GetServerInclude()
        {
            Businessobjects.Include include = new Businessobjects.Include();
            include.Properties = Properties;
            return include;
        }
    }

}
