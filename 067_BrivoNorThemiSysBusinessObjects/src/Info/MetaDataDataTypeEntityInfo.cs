/*
 * Defines the column names of the MetaDataDataType entity as constants and builds table-qualified
 * names from them. The FULL fields are static readonly, so they are computed once, when the class
 * is first initialized, from CLASSNAME. CLASSNAME asks DatabaseManager for the registered DAC of
 * MetaDataDataTypeEntity, and MetaDataDataTypeDAC registers itself in its constructor, so that DAC
 * must exist before this class is first touched. With a table name T, TYPENAMEFULL becomes
 * "T.TypeName".
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    public static class MetaDataDataTypeEntityInfo
    {

        public const string METADATADATATYPEID = "MetaDataDataTypeID";
        public const string TYPENAME = "TypeName";
        public const string TYPETITLE = "TypeTitle";
        public const string ISPRIMITIVE = "IsPrimitive";
        public const string CONTROLCLASSNAME = "ControlClassName";
        public const string DATABOUNDCONTROLPROPERTY = "DataBoundControlProperty";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// These two names have no FULL counterpart and are left out of PropertiesList.
        /// </summary>
        public const string METADATALSTOBJ = "MetaDataLstObj";
        public const string METADATADATATYPECONTROLPROPERTYLSTOBJ = "MetaDataDataTypeControlPropertyLstObj";

        /// <summary>
        /// Queried again on every read, while the FULL fields below keep the value captured at
        /// class initialization.
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                return DatabaseManager.Instance.GetDAC<Entities.MetaDataDataTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        public static readonly string METADATADATATYPEIDFULL = CLASSNAME + "." + METADATADATATYPEID;
        public static readonly string TYPENAMEFULL = CLASSNAME + "." + TYPENAME;
        public static readonly string TYPETITLEFULL = CLASSNAME + "." + TYPETITLE;
        public static readonly string ISPRIMITIVEFULL = CLASSNAME + "." + ISPRIMITIVE;
        public static readonly string CONTROLCLASSNAMEFULL = CLASSNAME + "." + CONTROLCLASSNAME;
        public static readonly string DATABOUNDCONTROLPROPERTYFULL = CLASSNAME + "." + DATABOUNDCONTROLPROPERTY;
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// Lists the eleven column constants in the same order in which createObject in the DAC
        /// base reads the columns.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] { METADATADATATYPEID, TYPENAME, TYPETITLE, ISPRIMITIVE, CONTROLCLASSNAME, DATABOUNDCONTROLPROPERTY, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
    }
}
