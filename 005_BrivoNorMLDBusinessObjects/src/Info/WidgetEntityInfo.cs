using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
    #region WidgetObjectInfo
    /// <summary>
    /// a static class for getting the database column or property names.
    /// with full qualified name.
    /// </summary>
    public static class WidgetEntityInfo
	{
        #region fields
        public const string WIDGETID = "WidgetID";
        public const string NAME = "Name";
        /// <summary>
        /// The spelling must match the entity property and column name exactly; changing it on one
        /// side alone breaks query building.
        /// </summary>
        public const string BACKGROUNDPICUTRE = "BackgroundPicutre";
        public const string INDICATORTEXT = "IndicatorText";
        public const string SHOWDETAILBUTTON = "ShowDetailButton";
        public const string USEPERCENTAGEASINDICATORTEXT = "UsePercentageAsIndicatorText";
        public const string LINEARGRADIENTBRUSHINVERTED = "LinearGradientBrushInverted";
        public const string ZOOMBACKGROUNDPICTURE = "ZoomBackgroundPicture";
        /// <summary>
        /// These three names belong to list properties and are deliberately absent from
        /// PropertiesList and the full-qualified fields, which cover only the eight column
        /// properties.
        /// </summary>
        public const string FIRSTWIDGETTESTSUITELSTOBJ = "FirstWidgetTestSuiteLstObj";
        public const string SECONDWIDGETTESTSUITELSTOBJ = "SecondWidgetTestSuiteLstObj";
        public const string TESTSUITEWIDGETLSTOBJ = "TestSuiteWidgetLstObj";

        #endregion
        
        /// <summary>
        /// Returns the DatabaseClassName which is depending on the mapping (default is the entity classname itself)
		/// </summary>
        public static string CLASSNAME
        {
            get
            {
                // Evaluated on every access through the DAC metadata, so the result follows the
                // current database mapping rather than the entity class name.
                return DatabaseManager.Instance.GetDAC<WidgetEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        #region fullqualified fields
        /// <summary>
        /// the database source name with WidgetID
		/// </summary>
        public static readonly string WIDGETIDFULL = CLASSNAME + "." +WidgetEntityInfo.WIDGETID;
        /// <summary>
        /// the database source name with Name
		/// </summary>
        public static readonly string NAMEFULL = CLASSNAME + "." +WidgetEntityInfo.NAME;
        /// <summary>
        /// the database source name with BackgroundPicutre
		/// </summary>
        public static readonly string BACKGROUNDPICUTREFULL = CLASSNAME + "." +WidgetEntityInfo.BACKGROUNDPICUTRE;
        /// <summary>
        /// the database source name with IndicatorText
		/// </summary>
        public static readonly string INDICATORTEXTFULL = CLASSNAME + "." +WidgetEntityInfo.INDICATORTEXT;
        /// <summary>
        /// the database source name with ShowDetailButton
		/// </summary>
        public static readonly string SHOWDETAILBUTTONFULL = CLASSNAME + "." +WidgetEntityInfo.SHOWDETAILBUTTON;
        /// <summary>
        /// the database source name with UsePercentageAsIndicatorText
		/// </summary>
        public static readonly string USEPERCENTAGEASINDICATORTEXTFULL = CLASSNAME + "." +WidgetEntityInfo.USEPERCENTAGEASINDICATORTEXT;
        /// <summary>
        /// the database source name with LinearGradientBrushInverted
		/// </summary>
        public static readonly string LINEARGRADIENTBRUSHINVERTEDFULL = CLASSNAME + "." +WidgetEntityInfo.LINEARGRADIENTBRUSHINVERTED;
        /// <summary>
        /// the database source name with ZoomBackgroundPicture
		/// </summary>
        public static readonly string ZOOMBACKGROUNDPICTUREFULL = CLASSNAME + "." +WidgetEntityInfo.ZOOMBACKGROUNDPICTURE;

        #endregion

        /// <summary>
        /// all properties as array strings
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {
    "WidgetID", 
    "Name", 
    "BackgroundPicutre", 
    "IndicatorText", 
    "ShowDetailButton", 
    "UsePercentageAsIndicatorText", 
    "LinearGradientBrushInverted", 
    "ZoomBackgroundPicture", 

        };


	}
    #endregion
}
