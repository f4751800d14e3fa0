/*
 * One node in a menu tree for XML exchange. Its children sit in CfgMenuNodes and are written as
 * nested CfgMenuNode elements, so the XML nesting mirrors the tree to any depth. The
 * back-reference to the parent is excluded from serialization, so the output stays a tree, and
 * that link is not restored when the XML is read back. Each node can carry one action, an image,
 * two flags and a sequence number.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class CfgMenuNodeVO
    {
        private string _title = "";

        /// <summary>
        /// These value-type fields default to 0 and false, so an element missing on reading leaves
        /// those values.
        /// </summary>
        private int _sequenceNumber;
        private bool _isActive;
        private bool _isExpanded;
        private byte[] _picture;
        private CfgMenuActionVO _cfgMenuActionObj;
        private List<CfgMenuNodeVO> _cfgMenuNodes = new List<CfgMenuNodeVO>();

        private CfgMenuNodeVO _parentMenuNode;
        /// <summary>
        /// Without XmlIgnore, this link would form a cycle with CfgMenuNodes, which XmlSerializer
        /// cannot write; after reading, it stays null until something sets it.
        /// </summary>
        [XmlIgnore]
        public CfgMenuNodeVO ParentMenuNode
        {
            get
            {
                return _parentMenuNode;
            }
            set
            {
                _parentMenuNode = value;
            }
        }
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

        /// <summary>
        /// Null when the node has no action, in which case the element is omitted.
        /// </summary>
        public CfgMenuActionVO CfgMenuActionObj
        {
            get
            {
                return _cfgMenuActionObj;
            }
            set
            {
                _cfgMenuActionObj = value;
            }
        }

        public byte[] Picture
        {
            get
            {
                return _picture;
            }
            set
            {
                _picture = value;
            }
        }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
            }
        }
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
            }
        }
        public int SequenceNumber
        {
            get
            {
                return _sequenceNumber;
            }
            set
            {
                _sequenceNumber = value;
            }
        }
    }
}
