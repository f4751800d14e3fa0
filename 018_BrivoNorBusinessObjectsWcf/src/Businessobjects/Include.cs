using System.Collections.Generic;

namespace BrivoNor.Businessobjects
{
    /// <summary>
    /// Serverseitiges Include: die Pfade der Navigation-Properties, die zusammen mit den
    /// Objekten geladen werden (aus BusinessObjectsWcf.Include.GetServerInclude()).
    /// </summary>
    public class Include
    {
        private List<string> _properties = new List<string>();

        public List<string> Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }
    }
}
