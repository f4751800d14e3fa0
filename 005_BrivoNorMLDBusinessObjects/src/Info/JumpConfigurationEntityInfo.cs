using System;

namespace BrivoNor.MLD.BusinessObjects.Info
{
  /// <summary>
  /// Der Informations-Record zur Entit&#228;tsklasse <see cref="JumpConfigurationEntity"/>.<br/><br/>
  /// Diese Informationen sind zur Verwendung in dynamischen Mehrfachselektionen vorbereitet. Die einzelnen
  /// Felder beinhalten die Namen der entsprechenden Entit&#228;tseigenschaften als Strings. Zus&#228;tzlich ist es
  /// m&#246;glich, mit dem statischen Attribut CLASSNAME den Namen der Entit&#228;tsklasse zu erhalten.
  /// Somit ist die Erzeugung eines Ausdrucksstrings ohne Verwendung sogenannter magic strings m&#246;glich.
  /// </summary>
  public static class JumpConfigurationEntityInfo
  {
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Tabelle bzw. des Views in der Datenbank.
    /// </summary>
    public static string CLASSNAME { get { return Businessobjects.DatabaseManager.Instance.GetDAC<Entities.JumpConfigurationEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.JumpConfigurationId"/>.  
    /// </summary>   
    public const string JUMPCONFIGURATIONID = "JumpConfigurationID";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.JumpConfigurationId"/>. 
    /// </summary>
    public static readonly string JUMPCONFIGURATIONIDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMPCONFIGURATIONID;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Name"/>.  
    /// </summary>   
    public const string NAME = "Name";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Name"/>. 
    /// </summary>
    public static readonly string NAMEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + NAME;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.NameEn"/>.  
    /// </summary>   
    public const string NAME_EN = "Name_en";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.NameEn"/>. 
    /// </summary>
    public static readonly string NAME_ENFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + NAME_EN;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceYMax"/>.  
    /// </summary>   
    public const string MAXPERFORMANCEYMAX = "MaxPerformanceYMax";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceYMax"/>. 
    /// </summary>
    public static readonly string MAXPERFORMANCEYMAXFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXPERFORMANCEYMAX;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceYMin"/>.  
    /// </summary>   
    public const string MAXPERFORMANCEYMIN = "MaxPerformanceYMin";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceYMin"/>. 
    /// </summary>
    public static readonly string MAXPERFORMANCEYMINFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXPERFORMANCEYMIN;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceXMax"/>.  
    /// </summary>   
    public const string MAXPERFORMANCEXMAX = "MaxPerformanceXMax";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceXMax"/>. 
    /// </summary>
    public static readonly string MAXPERFORMANCEXMAXFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXPERFORMANCEXMAX;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceXMin"/>.  
    /// </summary>   
    public const string MAXPERFORMANCEXMIN = "MaxPerformanceXMin";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxPerformanceXMin"/>. 
    /// </summary>
    public static readonly string MAXPERFORMANCEXMINFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXPERFORMANCEXMIN;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.LoadTolerance"/>.  
    /// </summary>   
    public const string LOADTOLERANCE = "LoadTolerance";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.LoadTolerance"/>. 
    /// </summary>
    public static readonly string LOADTOLERANCEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + LOADTOLERANCE;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.DevelopmentProfileYMax"/>.  
    /// </summary>   
    public const string DEVELOPMENTPROFILEYMAX = "DevelopmentProfileYMax";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.DevelopmentProfileYMax"/>. 
    /// </summary>
    public static readonly string DEVELOPMENTPROFILEYMAXFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + DEVELOPMENTPROFILEYMAX;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.DevelopmentProfileYMin"/>.  
    /// </summary>   
    public const string DEVELOPMENTPROFILEYMIN = "DevelopmentProfileYMin";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.DevelopmentProfileYMin"/>. 
    /// </summary>
    public static readonly string DEVELOPMENTPROFILEYMINFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + DEVELOPMENTPROFILEYMIN;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump120PercentEnabled"/>.  
    /// </summary>   
    public const string JUMP120PERCENTENABLED = "Jump120PercentEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump120PercentEnabled"/>. 
    /// </summary>
    public static readonly string JUMP120PERCENTENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMP120PERCENTENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump140PercentEnabled"/>.  
    /// </summary>   
    public const string JUMP140PERCENTENABLED = "Jump140PercentEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump140PercentEnabled"/>. 
    /// </summary>
    public static readonly string JUMP140PERCENTENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMP140PERCENTENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump160PercentEnabled"/>.  
    /// </summary>   
    public const string JUMP160PERCENTENABLED = "Jump160PercentEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump160PercentEnabled"/>. 
    /// </summary>
    public static readonly string JUMP160PERCENTENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMP160PERCENTENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump180PercentEnabled"/>.  
    /// </summary>   
    public const string JUMP180PERCENTENABLED = "Jump180PercentEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump180PercentEnabled"/>. 
    /// </summary>
    public static readonly string JUMP180PERCENTENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMP180PERCENTENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.CalculationStartTime"/>.  
    /// </summary>   
    public const string CALCULATIONSTARTTIME = "CalculationStartTime";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.CalculationStartTime"/>. 
    /// </summary>
    public static readonly string CALCULATIONSTARTTIMEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + CALCULATIONSTARTTIME;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.DevelopmentProfileTimeFrameSize"/>.  
    /// </summary>   
    public const string DEVELOPMENTPROFILETIMEFRAMESIZE = "DevelopmentProfileTimeFrameSize";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.DevelopmentProfileTimeFrameSize"/>. 
    /// </summary>
    public static readonly string DEVELOPMENTPROFILETIMEFRAMESIZEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + DEVELOPMENTPROFILETIMEFRAMESIZE;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectIsDeleted"/>.  
    /// </summary>   
    public const string OBJECTISDELETED = "ObjectIsDeleted";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectIsDeleted"/>. 
    /// </summary>
    public static readonly string OBJECTISDELETEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + OBJECTISDELETED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectCreatedDateTime"/>.  
    /// </summary>   
    public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectCreatedDateTime"/>. 
    /// </summary>
    public static readonly string OBJECTCREATEDDATETIMEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + OBJECTCREATEDDATETIME;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectCreatedUserId"/>.  
    /// </summary>   
    public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectCreatedUserId"/>. 
    /// </summary>
    public static readonly string OBJECTCREATEDUSERIDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + OBJECTCREATEDUSERID;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectChangedDateTime"/>.  
    /// </summary>   
    public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectChangedDateTime"/>. 
    /// </summary>
    public static readonly string OBJECTCHANGEDDATETIMEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + OBJECTCHANGEDDATETIME;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectChangedUserId"/>.  
    /// </summary>   
    public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.ObjectChangedUserId"/>. 
    /// </summary>
    public static readonly string OBJECTCHANGEDUSERIDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + OBJECTCHANGEDUSERID;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValueDistance"/>.  
    /// </summary>   
    public const string MAXVALUEDISTANCE = "MaxValueDistance";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValueDistance"/>. 
    /// </summary>
    public static readonly string MAXVALUEDISTANCEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXVALUEDISTANCE;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValueDistance"/>.  
    /// </summary>   
    public const string MINVALUEDISTANCE = "MinValueDistance";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValueDistance"/>. 
    /// </summary>
    public static readonly string MINVALUEDISTANCEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MINVALUEDISTANCE;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValueForce"/>.  
    /// </summary>   
    public const string MAXVALUEFORCE = "MaxValueForce";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValueForce"/>. 
    /// </summary>
    public static readonly string MAXVALUEFORCEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXVALUEFORCE;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValueForce"/>.  
    /// </summary>   
    public const string MINVALUEFORCE = "MinValueForce";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValueForce"/>. 
    /// </summary>
    public static readonly string MINVALUEFORCEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MINVALUEFORCE;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValuePower"/>.  
    /// </summary>   
    public const string MAXVALUEPOWER = "MaxValuePower";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValuePower"/>. 
    /// </summary>
    public static readonly string MAXVALUEPOWERFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXVALUEPOWER;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValuePower"/>.  
    /// </summary>   
    public const string MINVALUEPOWER = "MinValuePower";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValuePower"/>. 
    /// </summary>
    public static readonly string MINVALUEPOWERFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MINVALUEPOWER;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValueVelocity"/>.  
    /// </summary>   
    public const string MAXVALUEVELOCITY = "MaxValueVelocity";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MaxValueVelocity"/>. 
    /// </summary>
    public static readonly string MAXVALUEVELOCITYFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MAXVALUEVELOCITY;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValueVelocity"/>.  
    /// </summary>   
    public const string MINVALUEVELOCITY = "MinValueVelocity";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.MinValueVelocity"/>. 
    /// </summary>
    public static readonly string MINVALUEVELOCITYFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + MINVALUEVELOCITY;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.TestSuiteId"/>.  
    /// </summary>   
    public const string TESTSUITEID = "TestSuiteID";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.TestSuiteId"/>. 
    /// </summary>
    public static readonly string TESTSUITEIDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + TESTSUITEID;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.IntervalDuration"/>.  
    /// </summary>   
    public const string INTERVALDURATION = "IntervalDuration";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.IntervalDuration"/>. 
    /// </summary>
    public static readonly string INTERVALDURATIONFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + INTERVALDURATION;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.TestDuration"/>.  
    /// </summary>   
    public const string TESTDURATION = "TestDuration";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.TestDuration"/>. 
    /// </summary>
    public static readonly string TESTDURATIONFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + TESTDURATION;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.UseReferenceJumpForConfigValues"/>.  
    /// </summary>   
    public const string USEREFERENCEJUMPFORCONFIGVALUES = "UseReferenceJumpForConfigValues";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.UseReferenceJumpForConfigValues"/>. 
    /// </summary>
    public static readonly string USEREFERENCEJUMPFORCONFIGVALUESFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + USEREFERENCEJUMPFORCONFIGVALUES;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump100PercentEnabled"/>.  
    /// </summary>   
    public const string JUMP100PERCENTENABLED = "Jump100PercentEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump100PercentEnabled"/>. 
    /// </summary>
    public static readonly string JUMP100PERCENTENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMP100PERCENTENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.ElastoJumpEnabled"/>.  
    /// </summary>   
    public const string ELASTOJUMPENABLED = "ElastoJumpEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.ElastoJumpEnabled"/>. 
    /// </summary>
    public static readonly string ELASTOJUMPENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + ELASTOJUMPENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.StatoJumpEnabled"/>.  
    /// </summary>   
    public const string STATOJUMPENABLED = "StatoJumpEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.StatoJumpEnabled"/>. 
    /// </summary>
    public static readonly string STATOJUMPENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + STATOJUMPENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump200PercentEnabled"/>.  
    /// </summary>   
    public const string JUMP200PERCENTENABLED = "Jump200PercentEnabled";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.Jump200PercentEnabled"/>. 
    /// </summary>
    public static readonly string JUMP200PERCENTENABLEDFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + JUMP200PERCENTENABLED;
    /// <summary>
    /// Diese Konstante beinhaltet den Namen der Eigenschaft <see cref="JumpConfigurationEntity.AcceptedAngle"/>.  
    /// </summary>   
    public const string ACCEPTEDANGLE = "AcceptedAngle";
    /// <summary>
    /// Diese Konstante beinhaltet den vollen Namen der Eigenschaft <see cref="JumpConfigurationEntity.AcceptedAngle"/>. 
    /// </summary>
    public static readonly string ACCEPTEDANGLEFULL = JumpConfigurationEntityInfo.CLASSNAME + "." + ACCEPTEDANGLE;
    /// <summary>
    /// This name has no table-qualified counterpart and is not part of PropertiesList, so code that
    /// walks PropertiesList never sees it. To qualify it with the table name, build the string from
    /// CLASSNAME at the point of use. Unlike the readonly FULL fields, which are fixed once the
    /// class is initialized, that reads the table name from the database manager at the time of the
    /// call.
    /// </summary>
    public const string TESTEXECUTEDLSTOBJ = "TestExecutedLstObj";

    /// <summary>
    /// Dieses Array beinhaltet die Namen aller Eigenschaften der Entit&#228;tsklasse <see cref="JumpConfigurationEntity"/>.
    /// </summary>   
    public static readonly string[] PropertiesList = new string[] {  
      JUMPCONFIGURATIONID,
    NAME,
    NAME_EN,
    MAXPERFORMANCEYMAX,
    MAXPERFORMANCEYMIN,
    MAXPERFORMANCEXMAX,
    MAXPERFORMANCEXMIN,
    LOADTOLERANCE,
    DEVELOPMENTPROFILEYMAX,
    DEVELOPMENTPROFILEYMIN,
    JUMP120PERCENTENABLED,
    JUMP140PERCENTENABLED,
    JUMP160PERCENTENABLED,
    JUMP180PERCENTENABLED,
    CALCULATIONSTARTTIME,
    DEVELOPMENTPROFILETIMEFRAMESIZE,
    OBJECTISDELETED,
    OBJECTCREATEDDATETIME,
    OBJECTCREATEDUSERID,
    OBJECTCHANGEDDATETIME,
    OBJECTCHANGEDUSERID,
    MAXVALUEDISTANCE,
    MINVALUEDISTANCE,
    MAXVALUEFORCE,
    MINVALUEFORCE,
    MAXVALUEPOWER,
    MINVALUEPOWER,
    MAXVALUEVELOCITY,
    MINVALUEVELOCITY,
    TESTSUITEID,
    INTERVALDURATION,
    TESTDURATION,
    USEREFERENCEJUMPFORCONFIGVALUES,
    JUMP100PERCENTENABLED,
    ELASTOJUMPENABLED,
    STATOJUMPENABLED,
    JUMP200PERCENTENABLED,
    ACCEPTEDANGLE};
  }
}
