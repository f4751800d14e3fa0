using System;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    /// <summary>
    /// This class containes only constants for general information about the business-object <see cref="DocumentVersionHistoryTypeEntity"/>
    /// and it has no constructors and it contains no methods.<br/>
    /// It serves as a central place to store these informations in an encapsulated way.<br/>
    /// You can access these constants for example via IntelliSense and Reflection.
    /// </summary>
    public static class DocumentVersionHistoryTypeEntityInfo
    {
        /// <summary>
        /// Returns the Name of the table the business object represents
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                // The table name is resolved from the registered DAC on every access. The *FULL
                // fields below capture it once, at static initialization.
                return DatabaseManager.Instance.GetDAC<DocumentVersionHistoryTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.DocumentVersionHistoryTypeID">DocumentVersionHistoryTypeID</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "DocumentVersionHistoryTypeID".<br/>
        /// This field might be useful, if you need the field name of property DocumentVersionHistoryTypeID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string DOCUMENTVERSIONHISTORYTYPEIDFULL = CLASSNAME + "." + DOCUMENTVERSIONHISTORYTYPEID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.DocumentVersionHistoryTypeID">DocumentVersionHistoryTypeID</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionHistoryTypeID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONHISTORYTYPEID = "DocumentVersionHistoryTypeID";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.Name">Name</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "Name".<br/>
        /// This field might be useful, if you need the field name of property Name, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.Name">Name</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>Name</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string NAME = "Name";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.LoggingVerbosity">LoggingVerbosity</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "LoggingVerbosity".<br/>
        /// This field might be useful, if you need the field name of property LoggingVerbosity, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string LOGGINGVERBOSITYFULL = CLASSNAME + "." + LOGGINGVERBOSITY;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.LoggingVerbosity">LoggingVerbosity</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>LoggingVerbosity</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string LOGGINGVERBOSITY = "LoggingVerbosity";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "ObjectCreatedDateTime".<br/>
        /// This field might be useful, if you need the field name of property ObjectCreatedDateTime, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>ObjectCreatedDateTime</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.ObjectCreatedUserID">ObjectCreatedUserID</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "ObjectCreatedUserID".<br/>
        /// This field might be useful, if you need the field name of property ObjectCreatedUserID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.ObjectCreatedUserID">ObjectCreatedUserID</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>ObjectCreatedUserID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.ObjectChangedDateTime">ObjectChangedDateTime</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "ObjectChangedDateTime".<br/>
        /// This field might be useful, if you need the field name of property ObjectChangedDateTime, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.ObjectChangedDateTime">ObjectChangedDateTime</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>ObjectChangedDateTime</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        /// <summary>
        /// Static readonly field containing the field name of the field <see cref="DocumentVersionHistoryTypeEntity.ObjectChangedUserID">ObjectChangedUserID</see><br/>
        /// of entity DocumentVersionHistoryTypeEntity.<br/>
        /// "DocumentVersionHistoryTypeEntity" + "." + "ObjectChangedUserID".<br/>
        /// This field might be useful, if you need the field name of property ObjectChangedUserID, for example
        /// as a parameter for the (Complex)Finder.
        /// </summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
        
        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.ObjectChangedUserID">ObjectChangedUserID</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>ObjectChangedUserID</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        /// <summary>
        /// This constant is the name of the property <see cref="DocumentVersionHistoryTypeEntity.DocumentVersionHistoryLstObj">DocumentVersionHistoryLstObj</see>
        /// of class <see cref="DocumentVersionHistoryTypeEntity"/>.<br/>
        /// It is the name of the attribute <i>DocumentVersionHistoryLstObj</i>.<br/>
        /// This constant might be useful, if you ever need the name of this property, for example as a string inside
        /// a DataBinding to a field inside a DataGrid.
        /// </summary>               
        public const string DOCUMENTVERSIONHISTORYLSTOBJ = "DocumentVersionHistoryLstObj";
        /// <summary>
        /// Array with the names of all properties.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {
            DOCUMENTVERSIONHISTORYTYPEID,
            NAME,
            LOGGINGVERBOSITY,
            OBJECTCREATEDDATETIME,
            OBJECTCREATEDUSERID,
            OBJECTCHANGEDDATETIME,
            OBJECTCHANGEDUSERID,
        };
    }
}
