/*
 * Holds the CalendarResource entity's column and member names as string constants, along with
 * table-qualified forms built by putting the table name that the entity's data access component
 * reports in front of them. Plain names serve where a bare column is enough, the FULL names where
 * the table has to be spelled out, and PropertiesList lets code walk the twelve mapped columns in
 * one loop.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
 #region static class CalendarResourceEntityInfo

 /// <summary>
 /// die Klasse CalendarResourceEntityInfo enhält alle Informationen, die für das BO CalendarResource benötigt werden
 /// bzw. ihre Felder
 /// </summary>
 public static class CalendarResourceEntityInfo
 {
  /// <summary>
  /// Der Name der Klasse entspricht dem Namen in der DB + der Version
  /// </summary>
  public static string CLASSNAME
  {
   get
   {
    // The table name is read from the DAC metadata on every access, so this property reflects
    // whatever the metadata holds at the moment of the call.
    return DatabaseManager.Instance.GetDAC<Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
   }
  }
  public const string CALENDARRESOURCEID = "CalendarResourceID";
  /// <summary>
  /// The FULL fields are static readonly, so they are computed once when the class is first
  /// initialised and keep the table name read then. The database manager must be able to answer at
  /// that point. With a table name T, this gives "T.CalendarResourceID".
  /// </summary>
  public static readonly string CALENDARRESOURCEIDFULL = CLASSNAME + "." + CALENDARRESOURCEID;

  public const string RESOURCETYPEID = "ResourceTypeID";
  public static readonly string RESOURCETYPEIDFULL = CLASSNAME + "." + RESOURCETYPEID;

  public const string CFGMENUACTIONID = "CfgMenuActionID";
  public static readonly string CFGMENUACTIONIDFULL = CLASSNAME + "." + CFGMENUACTIONID;

  public const string ACTIONNAME = "ActionName";
  public static readonly string ACTIONNAMEFULL = CLASSNAME + "." + ACTIONNAME;

  public const string PARAMETER = "Parameter";
  public static readonly string PARAMETERFULL = CLASSNAME + "." + PARAMETER;

  public const string TITLE = "Title";
  public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;

  public const string PICTURE = "Picture";
  public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;

  public const string OBJECTISDELETED = "ObjectIsDeleted";
  public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;

  public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
  public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

  public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
  public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;

  public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
  public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;

  public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
  public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

  /// <summary>
  /// The LstObj names have no qualified form and are not part of PropertiesList.
  /// </summary>
  public const string APPOINTMENTLSTOBJ = "AppointmentLstObj";

  public const string CALENDARDAYFREETEXTLSTOBJ = "CalendarDayFreeTextLstObj";

  public const string CALENDARRESOURCEWELLBEINGLSTOBJ = "CalendarResourceWellBeingLstObj";

  public const string PERIODLSTOBJ = "PeriodLstObj";

  public const string PERIODAPPOINTMENTLSTOBJ = "PeriodAppointmentLstObj";

  public const string TRAININGMODULEAPPOINTMENTLSTOBJ = "TrainingModuleAppointmentLstObj";

  /// <summary>
  /// The twelve plain column names in declaration order. This covers the key, type, action, title,
  /// picture and the deletion and audit columns, but none of the list members.
  /// </summary>
  public static readonly string[] PropertiesList = new string[]{CALENDARRESOURCEID, RESOURCETYPEID, CFGMENUACTIONID, ACTIONNAME, PARAMETER, TITLE, PICTURE, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID};
 }
 #endregion
}
