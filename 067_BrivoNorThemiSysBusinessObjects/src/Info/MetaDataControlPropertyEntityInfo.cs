using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;


namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    /// <summary>
    /// This class keeps the names of the properties of the class 'MetaDataControlPropertyEntity' as strings.
    /// Changes to this file will be overwritten, if the code is generated again.
    /// </summary>
    public static class MetaDataControlPropertyEntityInfo
    {
        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.MetaDataControlPropertyID">MetaDataControlPropertyID</see>'.
        /// </summary>
        public const string METADATACONTROLPROPERTYID = "MetaDataControlPropertyID";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.MetaDataID">MetaDataID</see>'.
        /// </summary>
        public const string METADATAID = "MetaDataID";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.PropertyName">PropertyName</see>'.
        /// </summary>
        public const string PROPERTYNAME = "PropertyName";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.PropertyTitle">PropertyTitle</see>'.
        /// </summary>
        public const string PROPERTYTITLE = "PropertyTitle";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.PropertyValue">PropertyValue</see>'.
        /// </summary>
        public const string PROPERTYVALUE = "PropertyValue";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.ObjectIsDeleted">ObjectIsDeleted</see>'.
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see>'.
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.ObjectCreatedUserID">ObjectCreatedUserID</see>'.
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.ObjectChangedDateTime">ObjectChangedDateTime</see>'.
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

        /// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.ObjectChangedUserID">ObjectChangedUserID</see>'.
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		
		/// <summary>
        /// Name of the property '<see cref="MetaDataControlPropertyEntity.MetaDataObj">MetaDataObj</see>'.
        /// </summary>
        public const string METADATAOBJ = "MetaDataObj";

        /// <summary>
        /// The short name of the class 'MetaDataControlPropertyEntity'.
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                // The table name is looked up through the DAC registered in DatabaseManager, so
                // the first read requires that DAC to be registered and initialized.
                return DatabaseManager.Instance.GetDAC<MetaDataControlPropertyEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.MetaDataControlPropertyID">MetaDataControlPropertyID</see>'.
        /// </summary>
        public readonly static string METADATACONTROLPROPERTYIDFULL =
            CLASSNAME + "." + METADATACONTROLPROPERTYID;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.MetaDataID">MetaDataID</see>'.
        /// </summary>
        public readonly static string METADATAIDFULL =
            CLASSNAME + "." + METADATAID;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.PropertyName">PropertyName</see>'.
        /// </summary>
        public readonly static string PROPERTYNAMEFULL =
            CLASSNAME + "." + PROPERTYNAME;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.PropertyTitle">PropertyTitle</see>'.
        /// </summary>
        public readonly static string PROPERTYTITLEFULL =
            CLASSNAME + "." + PROPERTYTITLE;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.PropertyValue">PropertyValue</see>'.
        /// </summary>
        public readonly static string PROPERTYVALUEFULL =
            CLASSNAME + "." + PROPERTYVALUE;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.ObjectIsDeleted">ObjectIsDeleted</see>'.
        /// </summary>
        public readonly static string OBJECTISDELETEDFULL =
            CLASSNAME + "." + OBJECTISDELETED;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.ObjectCreatedDateTime">ObjectCreatedDateTime</see>'.
        /// </summary>
        public readonly static string OBJECTCREATEDDATETIMEFULL =
            CLASSNAME + "." + OBJECTCREATEDDATETIME;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.ObjectCreatedUserID">ObjectCreatedUserID</see>'.
        /// </summary>
        public readonly static string OBJECTCREATEDUSERIDFULL =
            CLASSNAME + "." + OBJECTCREATEDUSERID;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.ObjectChangedDateTime">ObjectChangedDateTime</see>'.
        /// </summary>
        public readonly static string OBJECTCHANGEDDATETIMEFULL =
            CLASSNAME + "." + OBJECTCHANGEDDATETIME;
            
        /// <summary>
        /// The fully qualified name of the property '<see cref="MetaDataControlPropertyEntity.ObjectChangedUserID">ObjectChangedUserID</see>'.
        /// </summary>
        public readonly static string OBJECTCHANGEDUSERIDFULL =
            CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// Provides the properties of the class <see cref="MetaDataControlPropertyEntity">MetaDataControlPropertyEntity</see>'.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]{
				METADATACONTROLPROPERTYID,
				METADATAID,
				PROPERTYNAME,
				PROPERTYTITLE,
				PROPERTYVALUE,
				OBJECTISDELETED,
				OBJECTCREATEDDATETIME,
				OBJECTCREATEDUSERID,
				OBJECTCHANGEDDATETIME,
				OBJECTCHANGEDUSERID,
			};
    }
}
