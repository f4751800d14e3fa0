/*
 * Defines the column and member names of TestSuiteEntity as constants, along with table-qualified
 * variants used when building query conditions. The table name comes from CLASSNAME, which looks
 * up the DAC for TestSuiteEntity in DatabaseManager and reads the database-specific table name
 * from its metadata. Each *FULL field combines that name and one member name with a dot when the
 * class is first initialized, so that lookup has to work at that moment. PropertiesList collects
 * the 17 stored member names, including the generic bookkeeping columns. The *OBJ names for
 * related objects and lists are excluded.
 */
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
  /// <summary>
  /// This class defines the member names of the <see cref="TestSuiteEntity"/>.
  /// </summary>
  public static class TestSuiteEntityInfo
  {
    //*** Primary Key ***
    public const System.String TESTSUITEID  = "TestSuiteID";

    //*** Members ***
    public const System.String NAME  = "Name";
    /// <summary>
    /// Language variants of Name, each stored as a separate column with its own suffix.
    /// </summary>
    public const System.String NAME_EN  = "Name_en";
    public const System.String NAME_FR  = "Name_fr";
    public const System.String NAME_IT  = "Name_it";
    public const System.String FIRSTDEFAULTWIDGETFORMULA  = "FirstDefaultWidgetFormula";
    public const System.String SECONDDEFAULTWIDGETFORMULA  = "SecondDefaultWidgetFormula";

    //*** Generic Columnes ***
    public const System.String OBJECTISDELETED  = "ObjectIsDeleted";
    /// <summary>
    /// Bookkeeping columns for the deletion flag and for creation and change time and user. They
    /// appear in both the FULL fields and PropertiesList, like the ordinary members.
    /// </summary>
    public const System.String OBJECTCREATEDDATETIME  = "ObjectCreatedDateTime";
    public const System.String OBJECTCREATEDUSERID  = "ObjectCreatedUserID";
    public const System.String OBJECTCHANGEDDATETIME  = "ObjectChangedDateTime";
    public const System.String OBJECTCHANGEDUSERID  = "ObjectChangedUserID";

    public const System.String DESCRIPTION = "Description";
    public const System.String FIRSTGRAPHHEADLINETEXT  = "FirstGraphHeadLineText";
    public const System.String SECONDGRAPHHEADLINETEXT  = "SecondGraphHeadLineText";
    public const System.String DEFAULTPARAMETERID  = "DefaultParameterID";
    public const System.String MEASUREMENTCONFIGURATIONOBJECTID  = "MeasurementConfigurationObjectID";

    /// <summary>
    /// These names identify a related object or list, not a column. No FULL field is built for
    /// them, and they are not in PropertiesList.
    /// </summary>
    public const System.String DEFAULTPARAMETEROBJ  = "DefaultParameterObj";
    public const System.String MEASUREMENTCONFIGURATIONOBJECTOBJ  = "MeasurementConfigurationObjectObj";
    public const System.String TESTEXECUTEDLSTOBJ  = "TestExecutedLstObj";
    public const System.String TESTSUITEPARAMETERLSTOBJ  = "TestSuiteParameterLstObj";
    public const System.String PERFORMANCEPARAMETERLSTOBJ  = "PerformanceParameterLstObj";

    /// <summary>Gives the name of the Table.</summary>
    /// <value>The Tablename.</value>
    public static string CLASSNAME
    {
      // This is resolved afresh on every read, so it reflects the current metadata, whereas the
      // FULL fields keep the value read during type initialization.
      get { return DatabaseManager.Instance.GetDAC<TestSuiteEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
    }

    /// <summary>Full qualifier of the property TestSuiteID.</summary>
    public static readonly string TESTSUITEIDFULL = CLASSNAME + "." + TESTSUITEID;
    /// <summary>
    /// Example: with table name TS, this yields "TS.Name". A change to the table name after
    /// initialization would not reach this field.
    /// </summary>
    public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
    public static readonly string NAME_ENFULL = CLASSNAME + "." + NAME_EN;
    public static readonly string NAME_FRFULL = CLASSNAME + "." + NAME_FR;
    public static readonly string NAME_ITFULL = CLASSNAME + "." + NAME_IT;
    public static readonly string FIRSTDEFAULTWIDGETFORMULAFULL = CLASSNAME + "." + FIRSTDEFAULTWIDGETFORMULA;
    public static readonly string SECONDDEFAULTWIDGETFORMULAFULL = CLASSNAME + "." + SECONDDEFAULTWIDGETFORMULA;
    public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
    public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
    public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
    /// <summary>
    /// Bookkeeping columns are qualified the same way, so conditions on them can be built like
    /// those on ordinary members.
    /// </summary>
    public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
    public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
    public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
    public static readonly string FIRSTGRAPHHEADLINETEXTFULL = CLASSNAME + "." + FIRSTGRAPHHEADLINETEXT;
    public static readonly string SECONDGRAPHHEADLINETEXTFULL = CLASSNAME + "." + SECONDGRAPHHEADLINETEXT;
    public static readonly string DEFAULTPARAMETERIDFULL = CLASSNAME + "." + DEFAULTPARAMETERID;
    /// <summary>
    /// This is the last of the 17 qualified names. PropertiesList below lists the same 17 members,
    /// unqualified and in declaration order.
    /// </summary>
    public static readonly string  MEASUREMENTCONFIGURATIONOBJECTIDFULL = CLASSNAME + "." + MEASUREMENTCONFIGURATIONOBJECTID;

    /// <summary>This String[] contains all properties.</summary>
    public static readonly string[] PropertiesList = new[] { 
      TESTSUITEID,
      NAME,
      NAME_EN,
      NAME_FR,
      NAME_IT,
      FIRSTDEFAULTWIDGETFORMULA,
      SECONDDEFAULTWIDGETFORMULA,
      OBJECTISDELETED,
      OBJECTCREATEDDATETIME,
      OBJECTCREATEDUSERID,
      OBJECTCHANGEDDATETIME,
      OBJECTCHANGEDUSERID,
      DESCRIPTION,
      FIRSTGRAPHHEADLINETEXT,
      SECONDGRAPHHEADLINETEXT,
      DEFAULTPARAMETERID,
      MEASUREMENTCONFIGURATIONOBJECTID,
    };
  }
}
