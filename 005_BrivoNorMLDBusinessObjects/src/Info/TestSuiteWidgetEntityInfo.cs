using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>
    /// This class provides Metadata informations for the
    /// <see cref="TestSuiteWidgetEntity"/> instances.
    /// </summary>
    public static class TestSuiteWidgetEntityInfo
    {
        /// <summary>
        /// Information about the <see cref="TestSuiteWidgetEntity"/> businessobject.
        /// </summary>
        public static string CLASSNAME // Read - Only Property
        {
            // Read from the registered DAC's metadata on every access, so it gives the
            // database-specific table name rather than a fixed string. Reading it first creates
            // the TestSuiteWidgetDAC through GetDAC if it does not exist yet.
            get { return DatabaseManager.Instance.GetDAC<TestSuiteWidgetEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }
        /// <summary>
        /// Fully qualified name for the field
        /// <see cref="TestSuiteWidgetEntity.TestSuiteWidgetID"/>
        /// </summary>
        public static readonly string TESTSUITEWIDGETIDFULL = CLASSNAME + ".TestSuiteWidgetID";
        
        /// <summary>
        /// Property name for column 'TestSuiteWidgetID' that maps to
        /// database table column 'Mld.TestSuiteWidget.TestSuiteWidgetID'.
        /// </summary>
        public const string TESTSUITEWIDGETID = "TestSuiteWidgetID";
        
        /// <summary>
        /// Fully qualified name for the field
        /// <see cref="TestSuiteWidgetEntity.TestSuiteID"/>
        /// </summary>
        public static readonly string TESTSUITEIDFULL = CLASSNAME + ".TestSuiteID";
        
        /// <summary>
        /// Property name for column 'TestSuiteID' that maps to
        /// database table column 'Mld.TestSuiteWidget.TestSuiteID'.
        /// </summary>
        public const string TESTSUITEID = "TestSuiteID";
        
        /// <summary>
        /// Fully qualified name for the field
        /// <see cref="TestSuiteWidgetEntity.WidgetID"/>
        /// </summary>
        public static readonly string WIDGETIDFULL = CLASSNAME + ".WidgetID";
        
        /// <summary>
        /// Property name for column 'WidgetID' that maps to
        /// database table column 'Mld.TestSuiteWidget.WidgetID'.
        /// </summary>
        public const string WIDGETID = "WidgetID";
        
        /// <summary>
        /// Property name for foreign key 'TestSuite' that maps to the field
        /// <see cref="TestSuiteEntity"/>
        /// </summary>
        public const string TESTSUITEOBJ = "TestSuiteObj";
        
        /// <summary>
        /// Property name for foreign key 'Widget' that maps to the field
        /// <see cref="WidgetEntity"/>
        /// </summary>
        public const string WIDGETOBJ = "WidgetObj";

        

        /// <summary>
        /// Returns a string array that contains the property names of this entity.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] { TESTSUITEWIDGETID, TESTSUITEID, WIDGETID };
    }
}
