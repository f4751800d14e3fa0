using System;
using BrivoNor.Businessobjects;


namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{

 #region static class TrainingModuleStateEntityInfo

 /// <summary>
 /// die Klasse TrainingModuleStateEntityInfo enhält alle Informationen, die für das BO TrainingModuleState benötigt werden
 /// bzw. ihre Felder
 /// </summary>
 public static class TrainingModuleStateEntityInfo
 {
  /// <summary>
  /// Der Name der Klasse entspricht dem Namen in der DB + der Version
  /// </summary>
  public static string CLASSNAME
  {
   get
   {
    // Resolved on every read through the registered data access class; the static fields below
    // capture its value once, when the class is initialized.
    return DatabaseManager.Instance.GetDAC<Trainingstimer.BusinessObjects.Entities.TrainingModuleStateEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
   }
  }
  public const string TRAININGMODULESTATEID = "TrainingModuleStateID";
  /// <summary>
  /// Fixed at type initialization, so the data access class for this entity must already be
  /// registered by then or the initializer throws.
  /// </summary>
  public static readonly string TRAININGMODULESTATEIDFULL = CLASSNAME + "." + TRAININGMODULESTATEID;

  public const string NAME = "Name";
  public static readonly string NAMEFULL = CLASSNAME + "." + NAME;

  /// <summary>
  /// A list property name, kept out of PropertiesList because it is no database column.
  /// </summary>
  public const string TRAININGMODULEAPPOINTMENTLSTOBJ = "TrainingModuleAppointmentLstObj";

  /// <summary>
  /// Lists only the column fields, in the order they are declared.
  /// </summary>
  public static readonly string[] PropertiesList = new string[]{TRAININGMODULESTATEID, NAME};
 }
 #endregion
}
