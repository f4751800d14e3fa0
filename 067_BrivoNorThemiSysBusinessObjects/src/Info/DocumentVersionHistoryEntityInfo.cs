using System;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    /// <summary>
    /// This class containes only constants for general information about the business-object <see cref="DocumentVersionHistoryEntity"/>
    /// and it has no constructors and it contains no methods.<br/>
    /// It serves as a central place to store these informations in an encapsulated way.<br/>
    /// You can access these constants for example via IntelliSense and Reflection.
    /// </summary>
    public static class DocumentVersionHistoryEntityInfo
    {
        /// <summary>
        /// Returns the Name of the table the business object represents
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                // The table name is looked up from the registered DAC on every access, so the DAC
                // must be registered before this class is first touched.
                return DatabaseManager.Instance.GetDAC<DocumentVersionHistoryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.DocumentVersionHistoryID">DocumentVersionHistoryID</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "DocumentVersionHistoryID".<br/>
        /// This field might be useful, if you need the field name of property DocumentVersionHistoryID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string DOCUMENTVERSIONHISTORYIDFULL = CLASSNAME + "." + DOCUMENTVERSIONHISTORYID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.DocumentVersionHistoryID">DocumentVersionHistoryID</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionHistoryID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONHISTORYID = "DocumentVersionHistoryID";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.DocumentVersionID">DocumentVersionID</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "DocumentVersionID".<br/>
        /// This field might be useful, if you need the field name of property DocumentVersionID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string DOCUMENTVERSIONIDFULL = CLASSNAME + "." + DOCUMENTVERSIONID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.DocumentVersionID">DocumentVersionID</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONID = "DocumentVersionID";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.CfgUserID">CfgUserID</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "CfgUserID".<br/>
        /// This field might be useful, if you need the field name of property CfgUserID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string CFGUSERIDFULL = CLASSNAME + "." + CFGUSERID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.CfgUserID">CfgUserID</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>CfgUserID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string CFGUSERID = "CfgUserID";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.DocumentVersionHistoryTypeID">DocumentVersionHistoryTypeID</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "DocumentVersionHistoryTypeID".<br/>
        /// This field might be useful, if you need the field name of property DocumentVersionHistoryTypeID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string DOCUMENTVERSIONHISTORYTYPEIDFULL = CLASSNAME + "." + DOCUMENTVERSIONHISTORYTYPEID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.DocumentVersionHistoryTypeID">DocumentVersionHistoryTypeID</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionHistoryTypeID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONHISTORYTYPEID = "DocumentVersionHistoryTypeID";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.PCName">PCName</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "PCName".<br/>
        /// This field might be useful, if you need the field name of property PCName, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string PCNAMEFULL = CLASSNAME + "." + PCNAME;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.PCName">PCName</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>PCName</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string PCNAME = "PCName";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "ObjectCreatedDateTime".<br/>
        /// This field might be useful, if you need the field name of property ObjectCreatedDateTime, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>ObjectCreatedDateTime</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.Details1">Details1</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "Details1".<br/>
        /// This field might be useful, if you need the field name of property Details1, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string DETAILS1FULL = CLASSNAME + "." + DETAILS1;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.Details1">Details1</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>Details1</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DETAILS1 = "Details1";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryEntity.Details2">Details2</see><br/>
        /// of entity DocumentVersionHistoryEntity.<br/>
        /// "DocumentVersionHistoryEntity" + "." + "Details2".<br/>
        /// This field might be useful, if you need the field name of property Details2, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string DETAILS2FULL = CLASSNAME + "." + DETAILS2;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.Details2">Details2</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>Details2</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DETAILS2 = "Details2";

        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.DocumentVersionObj">DocumentVersionObj</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionObj</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONOBJ = "DocumentVersionObj";
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.DocumentVersionHistoryTypeObj">DocumentVersionHistoryTypeObj</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionHistoryTypeObj</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONHISTORYTYPEOBJ = "DocumentVersionHistoryTypeObj";
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.CfgUserObj">CfgUserObj</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>CfgUserObj</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string CFGUSEROBJ = "CfgUserObj";
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryEntity.DocumentVersionHistoryDetailLstObj">DocumentVersionHistoryDetailLstObj</see>
        /// of class <see cref="DocumentVersionHistoryEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionHistoryDetailLstObj</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONHISTORYDETAILLSTOBJ = "DocumentVersionHistoryDetailLstObj";
        /// <summary>
        /// Array with the names of all properties.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {
            DOCUMENTVERSIONHISTORYID,
            DOCUMENTVERSIONID,
            CFGUSERID,
            DOCUMENTVERSIONHISTORYTYPEID,
            PCNAME,
            OBJECTCREATEDDATETIME,
            DETAILS1,
            DETAILS2,
        };
    }
}
