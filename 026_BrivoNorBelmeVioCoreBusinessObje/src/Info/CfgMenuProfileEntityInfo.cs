/*
 * Supplies the menu profile's column names, each paired with a form prefixed by the table name
 * that the DAC metadata reports. The prefixed forms are built once, on first use of the class,
 * while CLASSNAME asks the DAC again on every read.
 */
using System;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

// This class defines the names of the object's properties to be used
// e.g. for LINQ

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
  public static class CfgMenuProfileEntityInfo
  {
    public static string CLASSNAME
    {
      get { 
        // Reads the table name from the metadata of the DAC registered for CfgMenuProfileEntity.
        return DatabaseManager.Instance.GetDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuProfileEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
      }
    }

    public const String CFGMENUPROFILEID = "CfgMenuProfileID";
    /// <summary>
    /// Static readonly fields read CLASSNAME when the class initializes, so for table name T this
    /// becomes "T.CfgMenuProfileID". If that lookup throws, every later use of the class fails with
    /// TypeInitializationException.
    /// </summary>
    public static readonly String CFGMENUPROFILEIDFULL = CLASSNAME + ".CfgMenuProfileID";
    public const String CFGMENUNODEID = "CfgMenuNodeID";
    public static readonly String CFGMENUNODEIDFULL = CLASSNAME + ".CfgMenuNodeID";
    public const String CFGUSERID = "CfgUserID";
    public static readonly String CFGUSERIDFULL = CLASSNAME + ".CfgUserID";
    public const String ISPUBLICPROFILE = "IsPublicProfile";
    public static readonly String ISPUBLICPROFILEFULL = CLASSNAME + ".IsPublicProfile";
    public const String TITLE = "Title";
    public static readonly String TITLEFULL = CLASSNAME + ".Title";
    public const String OBJECTISDELETED = "ObjectIsDeleted";
    public static readonly String OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
    public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
    public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
    public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";
    public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
    public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
    public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
    public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

    /// <summary>
    /// Names the linked node object rather than a column, so PropertiesList leaves it out and holds
    /// only the ten column names.
    /// </summary>
    public const String CFGMENUNODEOBJ = "CfgMenuNodeObj";

    public static readonly String[] PropertiesList = {
      CFGMENUPROFILEID,
      CFGMENUNODEID,
      CFGUSERID,
      ISPUBLICPROFILE,
      TITLE,
      OBJECTISDELETED,
      OBJECTCREATEDDATETIME,
      OBJECTCREATEDUSERID,
      OBJECTCHANGEDDATETIME,
      OBJECTCHANGEDUSERID
    };
  }
}
