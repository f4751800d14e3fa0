/*
 * Holds one metadata search criterion: a document type name, a metadata field name, and the value
 * to compare against.
 */
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.MetaDataSearch
{
    public class MetaDataSearchContainer : AbstractMetaDataSearchContainer
    {
        private string _documentTypeName = "";

        private string _metaDataFieldName = "";

        private object _metaDataValue;

        #region Public Properties

        /// <summary>
        /// Converted on every read by DocumentMetaDataValueEntity.ConvertToString, so it always
        /// reflects the current MetaDataValue instead of a stored string.
        /// </summary>
        public string MetaDataValueAsString
        {
            get { return DocumentMetaDataValueEntity.ConvertToString(_metaDataValue);
            }
        }
        
        
        public object MetaDataValue
        {
            get { return _metaDataValue; }
            set { _metaDataValue = value; }
        }

        public string MetaDataFieldName
        {
            get { return _metaDataFieldName; }
            set { _metaDataFieldName = value; }
        }


        public string DocumentTypeName
        {
            get { return _documentTypeName; }
            set { _documentTypeName = value; }
        } 
        #endregion Public Properties

 

        public MetaDataSearchContainer()
        {
        }
    }
}
