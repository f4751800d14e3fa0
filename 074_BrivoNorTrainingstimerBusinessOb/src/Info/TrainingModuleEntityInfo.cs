#region Using Directives
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;


using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

#endregion
namespace BrivoNor.Trainingstimer.BusinessObjects.Info
 {
 #region TrainingModuleEntityInfo
 /// <summary>
 /// Stellt Informationen über die Klasse <c>TrainingModuleEntity</c> bereit.
 /// </summary>
 public static class TrainingModuleEntityInfo
 {

 #region Interne Informationen über die Klasse bereitstellen
 
 
 #region Redundante Informationen wegen Kurzschreibweise
 /// <summary>
 /// Ermittelt den Namen der Klasse
 /// </summary>
 public static string CLASSNAME
 {
 // CLASSNAME is looked up through the DAC every time it is read, so it returns the
 // database-specific table name and depends on DatabaseManager already knowing
 // TrainingModuleEntity.
 get { return DatabaseManager.Instance.GetDAC<TrainingModuleEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
 }
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string TRAININGMODULEIDFULL = CLASSNAME + ".TrainingModuleID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string TRAININGMODULEPARENTIDFULL = CLASSNAME + ".TrainingModuleParentID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string CATEGORYIDFULL = CLASSNAME + ".CategoryID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string NAMEFULL = CLASSNAME + ".Name";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string PICTUREFULL = CLASSNAME + ".Picture";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string TRAININGMODULEPACKAGEIDFULL = CLASSNAME + ".TrainingModulePackageID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string TRAININGMODULECOMMONIDFULL = CLASSNAME + ".TrainingModuleCommonID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string ISDIAGNOSTICMODULEFULL = CLASSNAME + ".IsDiagnosticModule";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string ISCOMPETITIONFULL = CLASSNAME + ".IsCompetition";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string COMPETITIONIDFULL = CLASSNAME + ".CompetitionID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string DESCRIPTIONFULL = CLASSNAME + ".Description";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string ISCHIEFTRAINERFULL = CLASSNAME + ".IsChiefTrainer";
 
 /// <summary>
 /// Der Name einer Tabellenspalte mit vorangestelltem Klassennamen 
 /// </summary>
 public static readonly string TRAININGTYPEIDFULL = CLASSNAME + ".TrainingTypeID";
 #endregion
 #region Propertiesliste
 
 /// <summary>
 /// Alle Properties nach Name
 /// </summary>
 public static readonly string[] PropertiesList = new string[]{"TrainingModuleID", "TrainingModuleParentID", "CategoryID", "Name", "Picture", "TrainingModulePackageID", "TrainingModuleCommonID", "CfgTableDefinitionID", "IsDiagnosticModule", "IsCompetition", "CompetitionID", "Description", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID", "IsChiefTrainer", "TrainingTypeID"};
 
 #endregion
 #endregion
 
 #region Tabellenspalten und Propertynamen

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGMODULEID = "TrainingModuleID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGMODULEPARENTID = "TrainingModuleParentID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string CATEGORYID = "CategoryID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string NAME = "Name";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string PICTURE = "Picture";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGMODULEPACKAGEID = "TrainingModulePackageID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGMODULECOMMONID = "TrainingModuleCommonID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string ISDIAGNOSTICMODULE = "IsDiagnosticModule";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string ISCOMPETITION = "IsCompetition";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string COMPETITIONID = "CompetitionID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string DESCRIPTION = "Description";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string OBJECTISDELETED = "ObjectIsDeleted";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string ISCHIEFTRAINER = "IsChiefTrainer";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGTYPEID = "TrainingTypeID";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string CATEGORYOBJ = "CategoryObj";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGMODULEPACKAGEOBJ = "TrainingModulePackageObj";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string CFGUSERTRAININGMODULELSTOBJ = "CfgUserTrainingModuleLstObj";

 /// <summary>
 /// Der Name der Tabellenspalte/Propertyname
 /// </summary>
 public const string TRAININGMODULEAPPOINTMENTLSTOBJ = "TrainingModuleAppointmentLstObj";

 #endregion
 }
#endregion
 }
