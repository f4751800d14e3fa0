/*
 * Wraps a list of standard value objects so the list can be written to an XML string and read
 * back, using one shared XmlSerializer. SerializeStandardValueContainerObj writes the whole
 * container to a string. DeserializeStandardValueContainerObj parses such a string with DTD
 * processing prohibited and no resolver, so input that contains a DTD makes the reader throw
 * instead of being expanded.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace BrivoNor.MLD.BusinessObjects.Custom.StandardValue
{
    /// <summary>
    /// Container class for serializing several standard values (StandardValueVO) for StandardValueEntity.Value
    /// </summary>
    public class StandardValueContainerVO
    {
        #region Private class variables

        /// <summary>
        /// The serializer is built once for the type and reused by both static methods, because
        /// building an XmlSerializer is costly.
        /// </summary>
        private static readonly XmlSerializer _standardValueContainerSerializer = new XmlSerializer(typeof(StandardValueContainerVO));

        private List<StandardValueVO> _standardValueLstObj = null;

        #endregion

        #region Constructors

        public StandardValueContainerVO()
        {
        }

        #endregion

        #region Public properties

        public List<StandardValueVO> StandardValueLstObj
        {
            get
            {
                return _standardValueLstObj;
            }
            set
            {
                _standardValueLstObj = value;
            }
        }

        #endregion
        
        #region Public static methods

        
        /// <summary>
        /// A null string makes StringReader throw ArgumentNullException, and XML that does not
        /// match the container shape makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static StandardValueContainerVO DeserializeStandardValueContainerObj(string xml)
        {
            using (StringReader sr = new StringReader(xml))
            using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return (StandardValueContainerVO)_standardValueContainerSerializer.Deserialize(xr);
            }
        }

        /// <summary>
        /// StringWriter reports UTF-16, so the XML declaration in the returned string names utf-16.
        /// </summary>
        public static string SerializeStandardValueContainerObj(StandardValueContainerVO standardValueObj)
        {
            using (StringWriter sw = new StringWriter())
            {
                _standardValueContainerSerializer.Serialize(sw, standardValueObj);
                return sw.ToString();
            }
        }

        #endregion
    }
}
