namespace BrivoNor.DynamicFilterSearch.BL.Info
{
    using BrivoNor.Datenbank;
    using BrivoNor.Businessobjects;
    using BrivoNor.DynamicFilterSearch.BL.Entities;


    /// <summary>
    /// Summary description for AllowedOperatorForDatatypeEntityInfo.
    /// </summary>
    public static class AllowedOperatorForDatatypeEntityInfo
    {
        #region Classname
        /// <summary>
        /// cached name of the class
        /// </summary>
        public static string CLASSNAME
        {
            // This is evaluated on every access and asks the data access layer for the
            // database-specific table name, so it needs a configured DatabaseManager.
            get
            {
                // The "FULL" fields below are built from this name once, when the class is first
                // used, and are not updated if the name changes later.
                return DatabaseManager.Instance.GetDAC<AllowedOperatorForDatatypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;

            }
        }
        #endregion

        #region constant parameters

        /// <summary>
        /// constant for parameter AllowedOperatorForDatatypeID
        /// </summary>
        public const string ALLOWEDOPERATORFORDATATYPEID = "AllowedOperatorForDatatypeID";
        /// <summary>
        /// constant for parameter DataTypeID
        /// </summary>
        public const string DATATYPEID = "DataTypeID";
        /// <summary>
        /// constant for parameter OperatorID
        /// </summary>
        public const string OPERATORID = "OperatorID";
        /// <summary>
        /// constant for parameter DataTypeObj
        /// </summary>
        public const string DATATYPEOBJ = "DataTypeObj";
        /// <summary>
        /// constant for parameter OperatorObj
        /// </summary>
        public const string OPERATOROBJ = "OperatorObj";

        #endregion

        #region "Tablename.Fieldname"

        /// <summary>
        /// constant for "AllowedOperatorForDatatypeEntity.AllowedOperatorForDatatypeID"
        /// </summary>
        public readonly static string ALLOWEDOPERATORFORDATATYPEIDFULL = CLASSNAME + "." + ALLOWEDOPERATORFORDATATYPEID;
        /// <summary>
        /// constant for "AllowedOperatorForDatatypeEntity.DataTypeID"
        /// </summary>
        public readonly static string DATATYPEIDFULL = CLASSNAME + "." + DATATYPEID;
        /// <summary>
        /// constant for "AllowedOperatorForDatatypeEntity.OperatorID"
        /// </summary>
        public readonly static string OPERATORIDFULL = CLASSNAME + "." + OPERATORID;

        #endregion

        #region PropertiesList
        /// <summary>
        /// contains all property names (can also be used to get all parameters from an outside class)
        /// </summary>
        public readonly static string[] PropertiesList = new string[]
		{ 
			ALLOWEDOPERATORFORDATATYPEID				,		
			
			DATATYPEID				,		
			
			OPERATORID				
			
		};
        #endregion

    }
}
