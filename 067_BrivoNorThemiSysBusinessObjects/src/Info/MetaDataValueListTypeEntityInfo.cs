/*
 * Collects the column names of MetaDataValueListType as constants, their table-qualified forms and
 * the list of persisted property names, so other code can refer to them without repeating
 * literals. The table name is not fixed here. CLASSNAME asks the DAC registered with
 * DatabaseManager for the database-specific table name each time it is read.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
namespace BrivoNor.ThemiSys.BusinessObjects.Info{
  public static class MetaDataValueListTypeEntityInfo{
    // Einfache Klassen- und Spaltennamen
    public const String METADATAVALUELISTTYPEID = "MetaDataValueListTypeID";
    public const String NAME = "Name";
    public const String TITLE = "Title";
    public const String OBJECTISDELETED = "ObjectIsDeleted";
    public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
    public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";
    public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
    public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    /// <summary>
    /// Names the related list object rather than a column, so it has no FULL form and is absent
    /// from PropertiesList.
    /// </summary>
    public const String METADATAVALUELISTLSTOBJ = "MetaDataValueListLstObj";
    public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<MetaDataValueListTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
    // Klassen- und Spaltennamen mit Prefix
    public static readonly String METADATAVALUELISTTYPEIDFULL = CLASSNAME + "." + METADATAVALUELISTTYPEID;
    /// <summary>
    /// The FULL fields are static readonly, so CLASSNAME is evaluated once during static
    /// initialization. With table name T, NAMEFULL becomes "T.Name" and keeps that value even if
    /// CLASSNAME later returns something else. Initializing these fields therefore needs the DAC to
    /// be obtainable from DatabaseManager at that moment.
    /// </summary>
    public static readonly String NAMEFULL = CLASSNAME + "." + NAME;
    public static readonly String TITLEFULL = CLASSNAME + "." + TITLE;
    public static readonly String OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
    public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
    public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
    public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
    public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
    /// <summary>
    /// Literal copies of the eight column constants, in their declared order; renaming a column
    /// means updating both places.
    /// </summary>
    public static readonly string[] PropertiesList = { "MetaDataValueListTypeID", "Name", "Title", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };
  }
}
