/*
 * Holds the property names of the CfgGroupCfgMenuAction entity as string constants for type-safe
 * programming, each paired with a table-qualified form built from CLASSNAME. CLASSNAME is looked
 * up through the DAC metadata on every access. The qualified forms are static readonly, so they
 * are fixed once, when the class is first used, and the DAC must be reachable through
 * DatabaseManager by then.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
  /// <summary>
  /// Information-Class "CfgGroupCfgMenuActionEntityInfo" contains properties infos like full tablename (CLASSNAME or CLASSNAMEFULL) and properties infos (e.g. ID) for type-safe programming.
  /// </summary>
  public static class CfgGroupCfgMenuActionEntityInfo {
      /// <summary>
      /// Contains the full table name of the current class, e.g. "Core.CfgGroupCfgMenuAction"
      /// </summary>
      public static string CLASSNAME {
          // No caching here: each read asks DatabaseManager for the entity's DAC and returns the
          // database-specific table name from its metadata.
          get { return DatabaseManager.Instance.GetDAC<CfgGroupCfgMenuActionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
      }

      public const string CFGGROUPCFGMENUACTIONID = "CfgGroupCfgMenuActionID";
      /// <summary>
      /// Built as CLASSNAME, a dot and the property name; if CLASSNAME yields
      /// Core.CfgGroupCfgMenuAction, this becomes
      /// Core.CfgGroupCfgMenuAction.CfgGroupCfgMenuActionID.
      /// </summary>
      public static readonly string CFGGROUPCFGMENUACTIONIDFULL = CLASSNAME + ".CfgGroupCfgMenuActionID";
      public const string CFGGROUPID = "CfgGroupID";
      public static readonly string CFGGROUPIDFULL = CLASSNAME + ".CfgGroupID";
      public const string CFGMENUACTIONID = "CfgMenuActionID";
      public static readonly string CFGMENUACTIONIDFULL = CLASSNAME + ".CfgMenuActionID";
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
      /// Linked-object property names get no table-qualified form.
      /// </summary>
      public const string CFGGROUPOBJ = "CfgGroupObj";
      public const string CFGMENUACTIONOBJ = "CfgMenuActionObj";


      /// <summary>
      /// Lists the eight persisted property names in declaration order; the two linked-object names
      /// are left out.
      /// </summary>
      public static readonly string[] PropertiesList = {
          CFGGROUPCFGMENUACTIONID,
          CFGGROUPID,
          CFGMENUACTIONID,
          OBJECTISDELETED,
          OBJECTCREATEDDATETIME,
          OBJECTCREATEDUSERID,
          OBJECTCHANGEDDATETIME,
          OBJECTCHANGEDUSERID
      };
  }
}
