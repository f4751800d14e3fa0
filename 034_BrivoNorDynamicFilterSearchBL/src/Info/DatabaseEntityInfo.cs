using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;



namespace BrivoNor.DynamicFilterSearch.BL.Info {
	/// <summary>
	/// Property name constants and table-qualified column names for Database entities.
	/// </summary>
	public static class DatabaseEntityInfo{ 
		    
		    /// <summary>
            /// Constant "DatabaseID"
		    /// </summary>
		    public const string DATABASEID = "DatabaseID"; 
		    /// <summary>
            /// Constant "Name"
		    /// </summary>
		    public const string NAME = "Name"; 
		    /// <summary>
            /// Constant "QueryLstObj"
		    /// </summary>
		    public const string QUERYLSTOBJ = "QueryLstObj"; 
		    /// <summary>
            /// Constant "ValueListLstObj"
		    /// </summary>
		    public const string VALUELISTLSTOBJ = "ValueListLstObj"; 
		    /// <summary>
		    /// Class Name with Schema, e.g. Dfs.Database
		    /// </summary>
		    public static string CLASSNAME {
                // Looked up on each access through the registered DAC, so it gives the
                // database-specific table name.
                get { return DatabaseManager.Instance.GetDAC<DatabaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
            }
            /// <summary>
            /// Static readonly fields read CLASSNAME once, when the class is first initialized; the
            /// Database DAC must be registered by then.
            /// </summary>
            public static readonly string DATABASEIDFULL = CLASSNAME + ".DatabaseID";
            public static readonly string NAMEFULL = CLASSNAME + ".Name";
		    
		    /// <summary>
            /// A fix list of all properties. This is used for find- methods that build the select- statement themselves. 
		    /// </summary>		    
            public static readonly string[] PropertiesList = new string[]       
                                               {DATABASEID,NAME};   
	}
}
