/*
 * Collects the column and member names of TestExecutedEntity as string constants, together with
 * table-qualified versions for building queries. The table name is not hard-coded. CLASSNAME reads
 * it from the metadata of the DAC that DatabaseManager holds for TestExecutedEntity. The *FULL
 * fields join that name and each member name with a dot. PropertiesList gathers the unqualified
 * names of the stored members. Because the *FULL fields are computed during static initialization,
 * DatabaseManager must be able to supply the DAC before any member of this class is first touched.
 */
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
  /// <summary>
  /// This class defines the member names of the <see cref="TestExecutedEntity"/>.
  /// </summary>
  public static class TestExecutedEntityInfo
  {
    //*** Primary Key ***
    public const System.String TESTEXECUTEDID  = "TestExecutedID";

    //*** Members ***
    public const System.String TESTSUITEID  = "TestSuiteID";
    public const System.String PERSONID  = "PersonID";
    public const System.String JUMPCONFIGURATIONID  = "JumpConfigurationID";
    public const System.String PERFORMANCEFILTERID  = "PerformanceFilterID";
    public const System.String TRAININGSFOCUSID  = "TrainingsFocusID";
    public const System.String DATETIME  = "DateTime";
    public const System.String WEIGHT  = "Weight";
    public const System.String COMMENT = "Comment";
    public const System.String FIRSTDEFAULTWIDGETCOMMENT   = "FirstDefaultWidgetComment";
    public const System.String SECONDDEFAULTWIDGETCOMMENT  = "SecondDefaultWidgetComment";
    public const System.String ISVALID  = "IsValid";
    public const System.String ISINPROFILE  = "IsInProfile";
    public const System.String COMPUTERNAME  = "ComputerName";
    public const System.String REFERENCEEXECUTEDACTIONID  = "ReferenceExecutedActionID";

    /// <summary>
    /// These names refer to linked objects and lists rather than columns. They have no FULL form
    /// and are left out of PropertiesList.
    /// </summary>
    public const System.String TESTSUITEOBJ  = "TestSuiteObj";
    public const System.String PERSONOBJ  = "PersonObj";
    public const System.String PERFORMANCEFILTEROBJ  = "PerformanceFilterObj";
    public const System.String JUMPCONFIGURATIONOBJ  = "JumpConfigurationObj";
    public const System.String TRAININGSFOCUSOBJ  = "TrainingsFocusObj";
    public const System.String EXECUTEDACTIONLSTOBJ  = "ExecutedActionLstObj";

    /// <summary>Gives the name of the Table.</summary>
    /// <value>The Tablename.</value>
    public static string CLASSNAME
    {
      // This is evaluated again on every access, unlike the FULL fields below, which capture its
      // value only once.
      get { return DatabaseManager.Instance.GetDAC<TestExecutedEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
    }

    /// <summary>
    /// Static readonly fields are computed once, when the type is initialized, so a later change of
    /// the table name does not reach them. Example: if CLASSNAME returns TE, this field becomes
    /// "TE.TestExecutedID".
    /// </summary>
    public static readonly string  TESTEXECUTEDIDFULL = CLASSNAME + "." + TESTEXECUTEDID;
    public static readonly string  TESTSUITEIDFULL = CLASSNAME + "." + TESTSUITEID;
    public static readonly string  PERSONIDFULL = CLASSNAME + "." + PERSONID;
    /// <summary>
    /// Same pattern for each of the remaining members: table name, a dot, then the member name.
    /// </summary>
    public static readonly string JUMPCONFIGURATIONIDFULL = CLASSNAME + "." + JUMPCONFIGURATIONID;
    public static readonly string  PERFORMANCEFILTERIDFULL = CLASSNAME + "." + PERFORMANCEFILTERID;
    public static readonly string  TRAININGSFOCUSIDFULL = CLASSNAME + "." + TRAININGSFOCUSID;
    public static readonly string  DATETIMEFULL = CLASSNAME + "." + DATETIME;
    public static readonly string  WEIGHTFULL = CLASSNAME + "." + WEIGHT;
    public static readonly string  COMMENTFULL = CLASSNAME + "." + COMMENT;
    public static readonly string  FIRSTDEFAULTWIDGETCOMMENTFULL = CLASSNAME + "." + FIRSTDEFAULTWIDGETCOMMENT;
    public static readonly string  SECONDDEFAULTWIDGETCOMMENTFULL = CLASSNAME + "." + SECONDDEFAULTWIDGETCOMMENT;
    public static readonly string  ISVALIDFULL = CLASSNAME + "." + ISVALID;
    public static readonly string  ISINPROFILEFULL = CLASSNAME + "." + ISINPROFILE;
    public static readonly string  COMPUTERNAMEFULL = CLASSNAME + "." + COMPUTERNAME;
    /// <summary>
    /// This is the last of the 15 qualified names. PropertiesList below holds the same 15 member
    /// names, unqualified and in the same order.
    /// </summary>
    public static readonly string REFERENCEEXECUTEDACTIONIDFULL = CLASSNAME + "." + REFERENCEEXECUTEDACTIONID;

    /// <summary>This String[] contains all properties.</summary>
    public static readonly string[] PropertiesList = new[] { 
      TESTEXECUTEDID,
      TESTSUITEID,
      PERSONID,
      JUMPCONFIGURATIONID,
      PERFORMANCEFILTERID,
      TRAININGSFOCUSID,
      DATETIME,
      WEIGHT,
      COMMENT,
      FIRSTDEFAULTWIDGETCOMMENT,
      SECONDDEFAULTWIDGETCOMMENT,
      ISVALID,
      ISINPROFILE,
      COMPUTERNAME,
      REFERENCEEXECUTEDACTIONID,
    };
  }
}
