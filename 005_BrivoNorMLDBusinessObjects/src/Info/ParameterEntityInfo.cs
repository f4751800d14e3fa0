using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
    #region ParameterObjectInfo
    /// <summary>
    /// a static class for getting the database column or property names.
    /// with full qualified name.
    /// </summary>
    public static class ParameterEntityInfo
    {
        #region fields
        public const string PARAMETERID = "ParameterID";
        public const string PARAMETERUNITID = "ParameterUnitID";
        public const string NUMBER = "Number";
        public const string NAME = "Name";
        public const string NAME_EN = "Name_en";
        public const string NAME_FR = "Name_fr";
        public const string NAME_IT = "Name_it";
        public const string DESCRIPTION = "Description";
        public const string DESCRIPTION_EN = "Description_en";
        public const string DESCRIPTION_FR = "Description_fr";
        public const string DESCRIPTION_IT = "Description_it";
        public const string FORMATSTRING = "FormatString";
        public const string PARAMETERUNITOBJ = "ParameterUnitObj";
        #endregion

        /// <summary>
        /// Returns the DatabaseClassName which is depending on the mapping (default is the entity classname itself)
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                return DatabaseManager.Instance.GetDAC<ParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// all properties as array strings
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {
            "ParameterID",
            "ParameterUnitID",
            "Number",
            "Name",
            "Name_en",
            "Name_fr",
            "Name_it",
            "Description",
            "Description_en",
            "Description_fr",
            "Description_it",
            "FormatString",
        };
    }
    #endregion
}
