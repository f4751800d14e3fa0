using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Info;
namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>
    /// This class provides information about TestSuiteParameterEntity.
    /// </summary>
    public static class TestSuiteParameterEntityInfo   {
        
        /// <summary>
        /// The class name of the TestSuiteParameter.
        /// </summary>
        public static string CLASSNAME
        {
            get{
                
                // The table name comes from the data-access metadata. The FULL fields below fix it
                // once, at type initialization.
                return DatabaseManager.Instance.GetDAC<TestSuiteParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        public const string TESTSUITEPARAMETERID = "TestSuiteParameterID";
        /// <summary>
        /// The fully qualified name of the TestSuiteParameterID property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string TESTSUITEPARAMETERIDFULL = CLASSNAME + "." + TESTSUITEPARAMETERID;
        /// <summary>
        /// These unqualified names equal the ones in PerformanceParameterEntityInfo. Use the FULL
        /// forms wherever both tables appear.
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
        public const string SEQUENCENUMBER = "SequenceNumber";
        /// <summary>
        /// The fully qualified name of the SequenceNumber property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
        /// <summary>
        /// This entity has no audit columns, so PropertiesList holds just five names.
        /// </summary>
        public const string COLUMNWIDTH = "ColumnWidth";
        /// <summary>
        /// The fully qualified name of the ColumnWidth property.
        /// The name has this form: Class name + "." + Property name;
        /// e.g. Customer.FirstName
        /// </summary>
        public static readonly string COLUMNWIDTHFULL = CLASSNAME + "." + COLUMNWIDTH;
        /// <summary>
        /// PARAMETEROBJ and TESTSUITEOBJ have no FULL form and are not in PropertiesList.
        /// </summary>
        public const string PARAMETEROBJ = "ParameterObj";
        public const string TESTSUITEOBJ = "TestSuiteObj";
        
        /// <summary>
        /// List of all propertynames.
        /// </summary>
        public static readonly string[] PropertiesList =  new string[] { TESTSUITEPARAMETERID, TESTSUITEID, PARAMETERID, SEQUENCENUMBER, COLUMNWIDTH };
    }
}
