/*
 * Holds the entity's property names as string constants, both bare and qualified with the
 * database-specific table name. The bare names are compile-time constants; the qualified ones are
 * built once from CLASSNAME, which asks the DatabaseManager for the DAC registered for
 * MetaDataDataTypeControlPropertyEntity. That DAC must therefore be reachable when this class is
 * first touched.
 */
using BrivoNor.Businessobjects;

using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    /// <summary>
    /// Property names of entity class <see cref="MetaDataDataTypeControlPropertyEntity"/>.
    /// </summary>
    public static class MetaDataDataTypeControlPropertyEntityInfo
    {
        /// <summary>
        /// Bare names without a table prefix, fixed at compile time, unlike the FULL fields further
        /// down.
        /// </summary>
        public const string METADATADATATYPECONTROLPROPERTYID = "MetaDataDataTypeControlPropertyID";
        public const string METADATADATATYPEID = "MetaDataDataTypeID";
        public const string PROPERTYNAME = "PropertyName";
        public const string PROPERTYTITLE = "PropertyTitle";
        public const string PROPERTYVALUE = "PropertyValue";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// Names the linked data type object rather than a column, so it has no FULL variant and is
        /// left out of PropertiesList.
        /// </summary>
        public const string METADATADATATYPEOBJ = "MetaDataDataTypeObj";

        /// <summary>
        /// Gets the database specific table name of the entity.
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                // Looked up anew on every read through the DAC registered for the entity type,
                // taking the table name from its last type-specific metadata.
                return DatabaseManager.Instance.GetDAC<MetaDataDataTypeControlPropertyEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// These are evaluated once, at type initialization, so they keep the table name current at
        /// that moment; with table name T this gives "T.MetaDataDataTypeControlPropertyID". If the
        /// lookup throws then, every later use of the class fails with a
        /// TypeInitializationException.
        /// </summary>
        public static readonly string METADATADATATYPECONTROLPROPERTYIDFULL = string.Concat(CLASSNAME, ".MetaDataDataTypeControlPropertyID");
        public static readonly string METADATADATATYPEIDFULL = string.Concat(CLASSNAME, ".MetaDataDataTypeID");
        public static readonly string PROPERTYNAMEFULL = string.Concat(CLASSNAME, ".PropertyName");
        public static readonly string PROPERTYTITLEFULL = string.Concat(CLASSNAME, ".PropertyTitle");
        public static readonly string PROPERTYVALUEFULL = string.Concat(CLASSNAME, ".PropertyValue");
        public static readonly string OBJECTISDELETEDFULL = string.Concat(CLASSNAME, ".ObjectIsDeleted");
        public static readonly string OBJECTCREATEDDATETIMEFULL = string.Concat(CLASSNAME, ".ObjectCreatedDateTime");
        public static readonly string OBJECTCREATEDUSERIDFULL = string.Concat(CLASSNAME, ".ObjectCreatedUserID");
        public static readonly string OBJECTCHANGEDDATETIMEFULL = string.Concat(CLASSNAME, ".ObjectChangedDateTime");
        public static readonly string OBJECTCHANGEDUSERIDFULL = string.Concat(CLASSNAME, ".ObjectChangedUserID");

        /// <summary>
        /// All persistent property names of the entity.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] { "MetaDataDataTypeControlPropertyID", "MetaDataDataTypeID", "PropertyName", "PropertyTitle", "PropertyValue", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };
    }
}
