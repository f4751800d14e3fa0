using System.ComponentModel;

using BrivoNor.Businessobjects;

using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;



namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
  /// <summary>
  /// This static class provides constants and meta data information for the database table ExportConfiguration.
  /// The values of the properties are retrieved automatically from the database table design specification xml.
  /// This file is automatically created by the BrivoNor.Generator.Entity.
  /// Do not change this file.
  /// </summary>
  public static class ExportConfigurationEntityInfo
  {
    /// <summary>This string array contains all property names of ExportConfiguration.</summary>
    public static readonly string[] PropertiesList = new string[] {
      EXPORTCONFIGURATIONID,
      CONFIGURATIONID,
      CONFIGURATIONGROUPID,
      ENTITYTYPEID,
      DESCRIPTION,
      SQLWHERECLAUSE,
      SQLJOINSTATEMENT,
      USETOMBSTONEENTITIES,
      OBJECTISDELETED,
      OBJECTCREATEDDATETIME,
      OBJECTCREATEDUSERID,
      OBJECTCHANGEDDATETIME,
      OBJECTCHANGEDUSERID,
    };

    /// <summary>This string constant can be used to dynamically uniquely address database table ExportConfiguration from anywhere in the entire ThemiSync database model.</summary>
    public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ExportConfigurationEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }}
    /// <summary>
    ///This constant represents the Xml name ExportConfigurationID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.EXPORTCONFIGURATIONID
    ///This constant can be used like this: anExportConfigurationInstance.EXPORTCONFIGURATIONID
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.EXPORTCONFIGURATIONID, type-of-attribute)
    /// </summary>
    public const string EXPORTCONFIGURATIONID = "ExportConfigurationID";

    /// <summary>
    ///This constant represents the Xml name ExportConfigurationID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.EXPORTCONFIGURATIONIDFULL
    ///This constant can be used like this: anExportConfigurationInstance.EXPORTCONFIGURATIONIDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.EXPORTCONFIGURATIONIDFULL, type-of-attribute)
    /// </summary>
    public static readonly string EXPORTCONFIGURATIONIDFULL = CLASSNAME+"."+EXPORTCONFIGURATIONID;

    /// <summary>
    ///This constant represents the Xml name ConfigurationID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.CONFIGURATIONID
    ///This constant can be used like this: anExportConfigurationInstance.CONFIGURATIONID
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.CONFIGURATIONID, type-of-attribute)
    /// </summary>
    public const string CONFIGURATIONID = "ConfigurationID";

    /// <summary>
    ///This constant represents the Xml name ConfigurationID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.CONFIGURATIONIDFULL
    ///This constant can be used like this: anExportConfigurationInstance.CONFIGURATIONIDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.CONFIGURATIONIDFULL, type-of-attribute)
    /// </summary>
    public static readonly string CONFIGURATIONIDFULL = CLASSNAME+"."+CONFIGURATIONID;

    /// <summary>
    ///This constant represents the Xml name ConfigurationGroupID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.CONFIGURATIONGROUPID
    ///This constant can be used like this: anExportConfigurationInstance.CONFIGURATIONGROUPID
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.CONFIGURATIONGROUPID, type-of-attribute)
    /// </summary>
    public const string CONFIGURATIONGROUPID = "ConfigurationGroupID";

    /// <summary>
    ///This constant represents the Xml name ConfigurationGroupID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.CONFIGURATIONGROUPIDFULL
    ///This constant can be used like this: anExportConfigurationInstance.CONFIGURATIONGROUPIDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.CONFIGURATIONGROUPIDFULL, type-of-attribute)
    /// </summary>
    public static readonly string CONFIGURATIONGROUPIDFULL = CLASSNAME+"."+CONFIGURATIONGROUPID;

    /// <summary>
    ///This constant represents the Xml name EntityTypeID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.ENTITYTYPEID
    ///This constant can be used like this: anExportConfigurationInstance.ENTITYTYPEID
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.ENTITYTYPEID, type-of-attribute)
    /// </summary>
    public const string ENTITYTYPEID = "EntityTypeID";

    /// <summary>
    ///This constant represents the Xml name EntityTypeID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.ENTITYTYPEIDFULL
    ///This constant can be used like this: anExportConfigurationInstance.ENTITYTYPEIDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.ENTITYTYPEIDFULL, type-of-attribute)
    /// </summary>
    public static readonly string ENTITYTYPEIDFULL = CLASSNAME+"."+ENTITYTYPEID;

    /// <summary>
    ///This constant represents the Xml name Description from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.DESCRIPTION
    ///This constant can be used like this: anExportConfigurationInstance.DESCRIPTION
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.DESCRIPTION, type-of-attribute)
    /// </summary>
    public const string DESCRIPTION = "Description";

    /// <summary>
    ///This constant represents the Xml name Description from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.DESCRIPTIONFULL
    ///This constant can be used like this: anExportConfigurationInstance.DESCRIPTIONFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.DESCRIPTIONFULL, type-of-attribute)
    /// </summary>
    public static readonly string DESCRIPTIONFULL = CLASSNAME+"."+DESCRIPTION;

    /// <summary>
    ///This constant represents the Xml name SqlWhereClause from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.SQLWHERECLAUSE
    ///This constant can be used like this: anExportConfigurationInstance.SQLWHERECLAUSE
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.SQLWHERECLAUSE, type-of-attribute)
    /// </summary>
    public const string SQLWHERECLAUSE = "SqlWhereClause";

    /// <summary>
    ///This constant represents the Xml name SqlWhereClause from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.SQLWHERECLAUSEFULL
    ///This constant can be used like this: anExportConfigurationInstance.SQLWHERECLAUSEFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.SQLWHERECLAUSEFULL, type-of-attribute)
    /// </summary>
    public static readonly string SQLWHERECLAUSEFULL = CLASSNAME+"."+SQLWHERECLAUSE;

    /// <summary>
    ///This constant represents the Xml name SqlJoinStatement from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.SQLJOINSTATEMENT
    ///This constant can be used like this: anExportConfigurationInstance.SQLJOINSTATEMENT
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.SQLJOINSTATEMENT, type-of-attribute)
    /// </summary>
    public const string SQLJOINSTATEMENT = "SqlJoinStatement";

    /// <summary>
    ///This constant represents the Xml name SqlJoinStatement from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.SQLJOINSTATEMENTFULL
    ///This constant can be used like this: anExportConfigurationInstance.SQLJOINSTATEMENTFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.SQLJOINSTATEMENTFULL, type-of-attribute)
    /// </summary>
    public static readonly string SQLJOINSTATEMENTFULL = CLASSNAME+"."+SQLJOINSTATEMENT;

    /// <summary>
    ///This constant represents the Xml name UseTombstoneEntities from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.USETOMBSTONEENTITIES
    ///This constant can be used like this: anExportConfigurationInstance.USETOMBSTONEENTITIES
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.USETOMBSTONEENTITIES, type-of-attribute)
    /// </summary>
    public const string USETOMBSTONEENTITIES = "UseTombstoneEntities";

    /// <summary>
    ///This constant represents the Xml name UseTombstoneEntities from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.USETOMBSTONEENTITIESFULL
    ///This constant can be used like this: anExportConfigurationInstance.USETOMBSTONEENTITIESFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.USETOMBSTONEENTITIESFULL, type-of-attribute)
    /// </summary>
    public static readonly string USETOMBSTONEENTITIESFULL = CLASSNAME+"."+USETOMBSTONEENTITIES;

    /// <summary>
    ///This constant represents the Xml name ObjectIsDeleted from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTISDELETED
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTISDELETED
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTISDELETED, type-of-attribute)
    /// </summary>
    public const string OBJECTISDELETED = "ObjectIsDeleted";

    /// <summary>
    ///This constant represents the Xml name ObjectIsDeleted from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTISDELETEDFULL
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTISDELETEDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTISDELETEDFULL, type-of-attribute)
    /// </summary>
    public static readonly string OBJECTISDELETEDFULL = CLASSNAME+"."+OBJECTISDELETED;

    /// <summary>
    ///This constant represents the Xml name ObjectCreatedDateTime from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCREATEDDATETIME
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCREATEDDATETIME
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCREATEDDATETIME, type-of-attribute)
    /// </summary>
    public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

    /// <summary>
    ///This constant represents the Xml name ObjectCreatedDateTime from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCREATEDDATETIMEFULL
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCREATEDDATETIMEFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCREATEDDATETIMEFULL, type-of-attribute)
    /// </summary>
    public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME+"."+OBJECTCREATEDDATETIME;

    /// <summary>
    ///This constant represents the Xml name ObjectCreatedUserID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCREATEDUSERID
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCREATEDUSERID
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCREATEDUSERID, type-of-attribute)
    /// </summary>
    public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

    /// <summary>
    ///This constant represents the Xml name ObjectCreatedUserID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCREATEDUSERIDFULL
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCREATEDUSERIDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCREATEDUSERIDFULL, type-of-attribute)
    /// </summary>
    public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME+"."+OBJECTCREATEDUSERID;

    /// <summary>
    ///This constant represents the Xml name ObjectChangedDateTime from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCHANGEDDATETIME
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCHANGEDDATETIME
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCHANGEDDATETIME, type-of-attribute)
    /// </summary>
    public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

    /// <summary>
    ///This constant represents the Xml name ObjectChangedDateTime from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCHANGEDDATETIMEFULL
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCHANGEDDATETIMEFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCHANGEDDATETIMEFULL, type-of-attribute)
    /// </summary>
    public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME+"."+OBJECTCHANGEDDATETIME;

    /// <summary>
    ///This constant represents the Xml name ObjectChangedUserID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCHANGEDUSERID
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCHANGEDUSERID
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCHANGEDUSERID, type-of-attribute)
    /// </summary>
    public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

    /// <summary>
    ///This constant represents the Xml name ObjectChangedUserID from uniquering an attribute of the entity ExportConfiguration.
    ///This constant can be used without a class instance like this: ExportConfigurationEntityInfo.OBJECTCHANGEDUSERIDFULL
    ///This constant can be used like this: anExportConfigurationInstance.OBJECTCHANGEDUSERIDFULL
    ///This constant can be used in a PropertyDescription constructor like this: new PropertyDescription(ExportConfigurationEntityInfo.OBJECTCHANGEDUSERIDFULL, type-of-attribute)
    /// </summary>
    public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME+"."+OBJECTCHANGEDUSERID;
  }
}
