namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    #region using
    using System;


    using BrivoNor.Businessobjects.BusinessRules;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
    using BrivoNor.Datenbank;
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.Custom;
    using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
    
    // Custom class imports
    using BrivoNor.Businessobjects.Entities;

    #endregion
    namespace Base
    {
	    /// <summary>
	    /// Object Representation of Table CalendarResource
	    /// </summary>
	    [Serializable]
	    public class CalendarResourceEntityBase : CfgMenuActionEntity
	    {
#region Variable declarations
#endregion

#region Constructors
		    /// <summary>
	        /// Creates a CalendarResourceEntityBase         
		    /// </summary>
		    public CalendarResourceEntityBase() : base() { }
		    /// <summary>
	        /// Creates a CalendarResourceEntityBase         
		    /// </summary>
            /// <param name="database">Database connection</param>
            public CalendarResourceEntityBase(Database database) : base(database) { }
		    /// <summary>
	        /// Creates a CalendarResourceEntityBase from a dataset       
		    /// </summary>
            /// <param name="loadingFromDatabase">Create a dataset object from the database</param>
            /// <param name="database">Database connection</param>
            public CalendarResourceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
		    /// <summary>
	        /// Creates a CalendarResourceEntityBase with the given values       
		    /// </summary>
			/// <param name="database">Database object</param>
            /// <param name="calendarResourceID">CalendarResourceID</param>
            /// <param name="resourceTypeID">ResourceTypeID</param>
            /// <param name="cfgMenuActionID">CfgMenuActionID</param>
            /// <param name="actionName">ActionName</param>
            /// <param name="parameter">Parameter</param>
            /// <param name="title">Title</param>
            /// <param name="picture">Picture</param>
            /// <param name="objectIsDeleted">ObjectIsDeleted</param>
            /// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
            /// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
            /// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
            /// <param name="objectChangedUserID">ObjectChangedUserID</param>
            public CalendarResourceEntityBase(Database database, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, String actionName, String parameter, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
            {
               // Set after the base constructor, so the menu action columns exist before the two
               // resource columns are written.
               this.CalendarResourceID = calendarResourceID;
               this.ResourceTypeID = resourceTypeID;
            }
            public CalendarResourceEntityBase(bool loadingFromDatabase, Database database, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, String actionName, String parameter, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
            {
               // Same order as the constructor above, with the loadingFromDatabase flag passed to
               // the base first so the row is built in loading mode.
               this.CalendarResourceID = calendarResourceID;
               this.ResourceTypeID = resourceTypeID;
            }
		    #endregion

		    #region Public Methods
		    /// <summary>
		    /// Executes before a new object gets instantiated		    
		    /// </summary>		    
		    protected override void initializeNewObject()
		    {
			    // No resource-specific defaults are added here; subclasses such as
			    // CalendarResourceEntity add theirs after calling this.
			    base.initializeNewObject();
			    
            }
		    /// <summary>
		    /// Executes if we have a copy constructor		    
		    /// </summary>
		    /// <param name="_calendarResource">The source object</param>		    
            public CalendarResourceEntityBase(CfgMenuActionEntity _calendarResource) : base(_calendarResource)
		    {

            }
		    #endregion

		    #region Dynamic Properties

            #region Property CalendarResourceID
		    /// <summary>
    	    /// Gets and Sets the CalendarResourceID Property (type UNIQUE_IDENTIFIER, Columnname "CalendarResourceID", readonly:False, isdatasetobject:False)		    
		    /// </summary>
		    public Guid CalendarResourceID
            { 
                // Read from the "CalendarResourceID" column of the underlying row; the false
                // argument is passed the same way for every column in this class.
                get { return ColumnGetGuid("CalendarResourceID", false); } 
                // Written back into the row by column name, so the name must match the
                // CalendarResource table exactly.
                set { ColumnSet("CalendarResourceID", value); } 
            }
			#endregion
			#region Property ResourceTypeID
		    /// <summary>
    	    /// Gets and Sets the ResourceTypeID Property (type Int32, Columnname "ResourceTypeID", readonly:False, isdatasetobject:False)		    
		    /// </summary>
		    public System.Int32 ResourceTypeID
            { 
                // Holds the raw numeric resource type; CalendarResourceType in the derived class
                // is the enum view of this same column.
                get { return ColumnGetSystemInt32("ResourceTypeID", false); } 
                // Any integer is accepted here; no range check is made against the defined
                // resource types.
                set { ColumnSet("ResourceTypeID", value); } 
            }
			#endregion

            #endregion
	    }
    }
}

//----------- Do not remove this line(Class file end tag)-----------//
