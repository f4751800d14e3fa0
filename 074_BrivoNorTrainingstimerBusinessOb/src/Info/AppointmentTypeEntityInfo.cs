/*
 * Holds the property names of the appointment type entity as string constants, plus qualified
 * forms prefixed with the table name for building queries such as LINQ. CLASSNAME asks the
 * AppointmentTypeEntity DAC from DatabaseManager for its database-specific table name on every
 * read. The …FULL fields copy that name once, when the class's static fields are initialized.
 * PropertiesList gathers seven of the names, leaving out APPOINTMENTLSTOBJ.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info {
  /// <summary>
  /// Hilfsklasse um an Informationen zum Business-Object zu gelangen<br/>
  /// Die Informationen von diesem Object stehen im direkten Zusammenhand mit dem DB-Object
  /// Trt.AppointmentType
  /// </summary>
  public static class AppointmentTypeEntityInfo {

    /// <summary>
    /// Konstanten für die Bezeichner der einzelnen Properties  (statisch)
    /// </summary>
    #region Konstanten für die Bezeichner der einzelnen Properties
    public const string APPOINTMENTTYPEID = "AppointmentTypeID";
    public const string NAME = "Name";
    public const string OBJECTISDELETED = "ObjectIsDeleted";
    public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
    public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
    public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
    public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    /// <summary>
    /// Unlike the names above, this one has no qualified …FULL form and is not in PropertiesList.
    /// </summary>
    public const string APPOINTMENTLSTOBJ = "AppointmentLstObj";

    /// <summary>
    /// Reads the DAC metadata on every access through DatabaseManager.Instance, which must be
    /// usable before the first read here and before the first use of any …FULL field.
    /// </summary>
    public static string CLASSNAME {
      get {
        return DatabaseManager.Instance.GetDAC<AppointmentTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
      }
    }

    // Vollständiger Klassenname und Bezeichnder (Schema.KlassenName.BezeichnerPropertyDerBoc
    // Zum Beispiel für LINQ 
    public static readonly string APPOINTMENTTYPEIDFULL = CLASSNAME + "." + APPOINTMENTTYPEID;
    /// <summary>
    /// Each qualified name is the table name, a dot and the property name. If CLASSNAME returned
    /// "Trt.AppointmentType", NAMEFULL would be "Trt.AppointmentType.Name". The value is fixed at
    /// static initialization, so an exception from the DAC lookup at that point surfaces as a
    /// TypeInitializationException.
    /// </summary>
    public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
    public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
    public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
    public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
    public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
    public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
    #endregion

    /// <summary>
    ///  Liste der Propertie-Bezeichner                  (statisch) 
    /// </summary>
    #region Liste der Propertie-Bezeichner
    public static readonly string[] PropertiesList = new string[] { 
                    APPOINTMENTTYPEID, 
                          NAME, 
                          OBJECTISDELETED, 
                          OBJECTCREATEDDATETIME, 
                          OBJECTCREATEDUSERID, 
                          OBJECTCHANGEDDATETIME, 
                          OBJECTCHANGEDUSERID 
        };
    #endregion

  }
}
