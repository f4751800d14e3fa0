/*
 * Root object of the configuration exchange, gathering the top-level menu nodes and the form
 * mappings into one XML document. With no XmlRoot attribute, XmlSerializer names the root element
 * after the class. Both lists start empty, so reading a document that has no such elements gives
 * empty lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class CfgContainerVO
    {
        private List<CfgMenuNodeVO> _cfgMenuNodes = new List<CfgMenuNodeVO>();
        /// <summary>
        /// There is no wrapper element: each top-level node is written as a sibling CfgMenuNode
        /// element directly under the root.
        /// </summary>
        [XmlElement(ElementName = "CfgMenuNode")]
        public List<CfgMenuNodeVO> CfgMenuNodes
        {
            get
            {
                return _cfgMenuNodes;
            }
            set
            {
                _cfgMenuNodes = value;
            }
        }
        private List<CfgFormMappingVO> _cfgFormMappings = new List<CfgFormMappingVO>();
        [XmlElement(ElementName = "CfgFormMapping")]
        public List<CfgFormMappingVO> CfgFormMappings
        {
            get
            {
                return _cfgFormMappings;
            }
            set
            {
                _cfgFormMappings = value;
            }
        }
    }
}
