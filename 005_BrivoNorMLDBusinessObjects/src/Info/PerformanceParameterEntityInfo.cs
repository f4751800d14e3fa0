using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Info;
namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>
    /// This class provides information about PerformanceParameterEntity.
    /// </summary>
    public static class PerformanceParameterEntityInfo   {
        
        /// <summary>
        /// The class name of the PerformanceParameter.
        /// </summary>
        public static string CLASSNAME
        {
            get{
                
                // The table name is reread here on each access, but the FULL fields below capture
                // it once at type initialization. If this lookup fails at that point, the whole
                // class becomes unusable.
                return DatabaseManager.Instance.GetDAC<PerformanceParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        public const string PERFORMANCEPARAMETERID = "PerformanceParameterID";
        /// <summary>
        /// The fully qualified name of the PerformanceParameterID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string PERFORMANCEPARAMETERIDFULL = CLASSNAME + "." + PERFORMANCEPARAMETERID;
        /// <summary>
        /// TESTSUITEID, PARAMETERID, SEQUENCENUMBER and COLUMNWIDTH have the same unqualified
        /// values as in TestSuiteParameterEntityInfo. Code that touches both tables needs the FULL
        /// forms to stay unambiguous.
        /// </summary>
        public const string TESTSUITEID = "TestSuiteID";
        /// <summary>
        /// The fully qualified name of the TestSuiteID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string TESTSUITEIDFULL = CLASSNAME + "." + TESTSUITEID;
        public const string PARAMETERID = "ParameterID";
        /// <summary>
        /// The fully qualified name of the ParameterID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string PARAMETERIDFULL = CLASSNAME + "." + PARAMETERID;
        /// <summary>
        /// These values must stay equal to the mapped property names. Because they are constants,
        /// they are copied into callers at compile time.
        /// </summary>
        public const string SEQUENCENUMBER = "SequenceNumber";
        /// <summary>
        /// The fully qualified name of the SequenceNumber property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
        public const string COLUMNWIDTH = "ColumnWidth";
        /// <summary>
        /// The fully qualified name of the ColumnWidth property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string COLUMNWIDTHFULL = CLASSNAME + "." + COLUMNWIDTH;
        /// <summary>
        /// Unlike TestSuiteParameterEntityInfo, this entity carries the four audit columns, and
        /// they are listed in PropertiesList.
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// The fully qualified name of the ObjectCreatedDateTime property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        /// <summary>
        /// The fully qualified name of the ObjectCreatedUserID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        /// <summary>
        /// The fully qualified name of the ObjectChangedDateTime property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// The fully qualified name of the ObjectChangedUserID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// PARAMETEROBJ and TESTSUITEOBJ are kept out of PropertiesList, which holds the nine plain
        /// column names in declaration order.
        /// </summary>
        public const string PARAMETEROBJ = "ParameterObj";
        public const string TESTSUITEOBJ = "TestSuiteObj";
        
        /// <summary>
        /// List of all propertynames.
        /// </summary>
        public static readonly string[] PropertiesList =  new string[] { PERFORMANCEPARAMETERID, TESTSUITEID, PARAMETERID, SEQUENCENUMBER, COLUMNWIDTH, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
    }
}
