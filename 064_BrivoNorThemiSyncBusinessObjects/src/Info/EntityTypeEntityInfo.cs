/*
 * Holds the property names of the EntityType entity as constants, each scalar one paired with a
 * form qualified by the table name, for use in queries and property lookups. The table name comes
 * from the EntityType DAC's metadata through DatabaseManager. Because of that, the database
 * manager must be able to supply that DAC before this class is first used.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
    /// <summary>
    /// This class provides access to meta information of table EntityType.
    /// It allows to retrieve table and property names.
    /// </summary>
    public static class EntityTypeEntityInfo
    {
        #region Constants -------------------------------------------------------------------------
        /// <summary>
        /// The name of the class (actually the table name)
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<EntityTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

        /// <summary>
        /// The static readonly FULL names are built only once, when the class is initialized, from
        /// the table name at that moment. CLASSNAME, in contrast, is looked up again on every read.
        /// With a table name T, ENTITYTYPEIDFULL is T.EntityTypeID.
        /// </summary>
        public const string ENTITYTYPEID = "EntityTypeID";
        public static readonly string ENTITYTYPEIDFULL = CLASSNAME + ".EntityTypeID";
        public const string ENTITYNAME = "EntityName";
        public static readonly string ENTITYNAMEFULL = CLASSNAME + ".EntityName";
        public const string ENTITYNAMESPACE = "EntityNameSpace";
        public static readonly string ENTITYNAMESPACEFULL = CLASSNAME + ".EntityNameSpace";
        public const string RESOLUTIONSEQUENCENUMBER = "ResolutionSequenceNumber";
        public static readonly string RESOLUTIONSEQUENCENUMBERFULL = CLASSNAME + ".ResolutionSequenceNumber";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
        /// <summary>
        /// The three LstObj names refer to list properties and have no table-qualified form.
        /// </summary>
        public const string CHANGETRACKINGLSTOBJ = "ChangeTrackingLstObj";
        public const string CONFIGURATIONLSTOBJ = "ConfigurationLstObj";
        public const string TOMBSTONELSTOBJ = "TombstoneLstObj";

        /// <summary>
        /// Lists the nine scalar property names in declaration order; the three LstObj names are
        /// left out.
        /// </summary>
        public static readonly string[] PropertiesList = new string[]{ENTITYTYPEID, ENTITYNAME, ENTITYNAMESPACE, RESOLUTIONSEQUENCENUMBER, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID};
        #endregion
    }
}
