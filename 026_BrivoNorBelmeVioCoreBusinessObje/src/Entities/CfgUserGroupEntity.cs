using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// The Entity Implementation for the business object: CfgUserGroup
	/// </summary>
	[Serializable]
	public class CfgUserGroupEntity : CfgUserGroupEntityBase
	{
		#region Constructors
		/// <summary>
		/// Default initialization in the context of the AssemblyRoot. Necessary for the application (which uses the DAL and BusinessObject Layer, to find all the BusinessObjects)
		/// </summary>
		/// <remarks>Do *not* use this constructor. Is necessary for reflection,
		/// because reflection cannot use "normal" (not parameterless) constructors. 
		/// Dataset Reading takes place!</remarks>
		public CfgUserGroupEntity() 
			: base()
		{
		}
				
		/// <summary>
		/// Initialization with given database to override the default
		/// database detection.
		/// </summary>
		/// <param name="database">Database to store this object (write and read)</param>
		/// <remarks>Dataset Reading takes place!</remarks>
		public CfgUserGroupEntity(Database database)
			: base(database)
		{
			//Database is given as parameter
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CfgUserGroupEntity"/> class.
		/// Initialization is done without loading data from the database. The object is operable.
		/// It should not be used for application level programming.
		/// </summary>
		/// <param name="loadingFromDatabase">if set to <c>true</c> [loading from database].</param>
		/// <param name="database">The database.</param>
		public CfgUserGroupEntity(Boolean loadingFromDatabase, Database database) 
			: base(loadingFromDatabase, database)
		{
			// nothing has to be done here
		}



		/// <summary>
		/// Initialization with all (directly available) properties.
		/// Initialization is done without loading data from the database. The object is operable.
		/// It should not be used for application level programming.
		/// </summary>
		/// <param name="database">The database.</param>
		/// <param name="cfgUserGroupID">The cfg user group ID.</param>
		/// <param name="cfgUserID">The cfg user ID.</param>
		/// <param name="cfgGroupID">The cfg group ID.</param>
		/// <param name="objectIsDeleted">if set to <c>true</c> [object is deleted].</param>
		/// <param name="objectCreatedDateTime">The object created date time.</param>
		/// <param name="objectCreatedUserID">The object created user ID.</param>
		/// <param name="objectChangedDateTime">The object changed date time.</param>
		/// <param name="objectChangedUserID">The object changed user ID.</param>
		public CfgUserGroupEntity(Database database, Guid cfgUserGroupID, Guid cfgUserID, Guid cfgGroupID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, cfgUserGroupID, cfgUserID, cfgGroupID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			//Database is given as parameter
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CfgUserGroupEntity"/> class.
		/// Initialization is done without loading data from the database. The object is operable.
		/// It should not be used for application level programming.
		/// </summary>
		/// <param name="loadingFromDatabase">if set to <c>true</c> [loading from database].</param>
		/// <param name="database">The database.</param>
		/// <param name="cfgUserGroupID">The cfg user group ID.</param>
		/// <param name="cfgUserID">The cfg user ID.</param>
		/// <param name="cfgGroupID">The cfg group ID.</param>
		/// <param name="objectIsDeleted">if set to <c>true</c> [object is deleted].</param>
		/// <param name="objectCreatedDateTime">The object created date time.</param>
		/// <param name="objectCreatedUserID">The object created user ID.</param>
		/// <param name="objectChangedDateTime">The object changed date time.</param>
		/// <param name="objectChangedUserID">The object changed user ID.</param>
		public CfgUserGroupEntity (Boolean loadingFromDatabase, Database database, 
			Guid cfgUserGroupID, Guid cfgUserID, Guid cfgGroupID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) 
			: base(loadingFromDatabase, database, 
					cfgUserGroupID, cfgUserID, cfgGroupID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			// nothing has to be done here
		}
		
		
		#endregion

	    #region Copy Constructors for Inheritance BO handling

        /// <summary>
        /// Initializes a new instance of the <see cref="CfgUserGroupEntity"/> class.
        /// This is used for the downcasting (inner helper for object inheritance across multiple BO instances).
		/// This is an internal helper.
        /// </summary>
        /// <param name="_cfgUserGroup">The _cfg user group.</param>
        public CfgUserGroupEntity(BelmeVioBaseEntity _cfgUserGroup)
            : base(_cfgUserGroup)
        {
            
        }

	    #endregion
	} // CfgUserGroupEntity
} // namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
