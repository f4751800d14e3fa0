/*
 * Root holder for a set of queries; XmlSerializer writes each one as a repeated Query element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
    public class DfsContainerVO
    {
        private List<QueryVO> _queries = new List<QueryVO>();

        [XmlElement("Query")]
        public List<QueryVO> Queries
        {
            get { return _queries; }
            set { _queries = value; }
        }
    }
}
