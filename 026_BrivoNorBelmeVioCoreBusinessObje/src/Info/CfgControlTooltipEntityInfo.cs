/*
 * Holds the string keys that CfgControlTooltipEntity passes to getValue, setValue and
 * getEntityObject, plus table-qualified forms of the column names. The table name comes from the
 * DAC metadata that DatabaseManager holds for the entity, so the qualified names depend on that
 * DAC being available.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
  #region CfgControlTooltipEntityInfo

  /// <summary>
  /// Property names of the entity CfgControlTooltipEntity
  /// </summary>
  public static class CfgControlTooltipEntityInfo
  {
    #region Property names

    /// <summary>
    /// Each value must match the entity's property name exactly, since the entity reads and writes
    /// its values by these keys.
    /// </summary>
    public const string CFGCONTROLTOOLTIPID = "CfgControlTooltipID";
    public const string CFGFORMMAPPINGID = "CfgFormMappingID";
    public const string CFGLANGUAGEID = "CfgLanguageID";
    public const string CONTROLIDENTIFIER = "ControlIdentifier";
    public const string TOOLTIP = "Tooltip";
    public const string FONTCOLOR = "FontColor";
    public const string FONTBOLD = "FontBold";
    public const string OBJECTISDELETED = "ObjectIsDeleted";
    public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
    public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
    public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
    public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    /// <summary>
    /// These two name related objects fetched through getEntityObject; they have no FULL form and
    /// are left out of PropertiesList, which holds only the twelve column names above.
    /// </summary>
    public const string CFGFORMMAPPINGOBJ = "CfgFormMappingObj";
    public const string CFGLANGUAGEOBJ = "CfgLanguageObj";

    #endregion

    #region Table name

    /// <summary>
    /// Name of the database table of the entity
    /// </summary>
    public static string CLASSNAME
    {
      get
      {
        // Resolved afresh on every read through the entity's DAC, so DatabaseManager must already
        // know that DAC.
        return DatabaseManager.Instance.GetDAC<CfgControlTooltipEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
      }
    }

    #endregion

    #region Full property names

    /// <summary>
    /// Computed once, when the class is first initialized, by reading CLASSNAME; with table name T
    /// the first yields "T.CfgControlTooltipID". A later change of the table name is not picked up,
    /// and an exception from CLASSNAME here surfaces as a TypeInitializationException.
    /// </summary>
    public static readonly string CFGCONTROLTOOLTIPIDFULL = CLASSNAME + "." + CFGCONTROLTOOLTIPID;
    public static readonly string CFGFORMMAPPINGIDFULL = CLASSNAME + "." + CFGFORMMAPPINGID;
    public static readonly string CFGLANGUAGEIDFULL = CLASSNAME + "." + CFGLANGUAGEID;
    public static readonly string CONTROLIDENTIFIERFULL = CLASSNAME + "." + CONTROLIDENTIFIER;
    public static readonly string TOOLTIPFULL = CLASSNAME + "." + TOOLTIP;
    public static readonly string FONTCOLORFULL = CLASSNAME + "." + FONTCOLOR;
    public static readonly string FONTBOLDFULL = CLASSNAME + "." + FONTBOLD;
    public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
    public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
    public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
    public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
    public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

    #endregion

    #region Properties list

    /// <summary>
    /// All property names of the entity
    /// </summary>
    public static readonly string[] PropertiesList = new string[]
    {
      CFGCONTROLTOOLTIPID,
      CFGFORMMAPPINGID,
      CFGLANGUAGEID,
      CONTROLIDENTIFIER,
      TOOLTIP,
      FONTCOLOR,
      FONTBOLD,
      OBJECTISDELETED,
      OBJECTCREATEDDATETIME,
      OBJECTCREATEDUSERID,
      OBJECTCHANGEDDATETIME,
      OBJECTCHANGEDUSERID
    };

    #endregion
  }

  #endregion
}
