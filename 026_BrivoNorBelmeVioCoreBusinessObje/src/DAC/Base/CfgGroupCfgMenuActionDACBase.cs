using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Summary description for CfgGroupCfgMenuActionDACBase.
	/// </summary>
	public abstract class CfgGroupCfgMenuActionDACBase : BrivoNor.Businessobjects.BusinessObjectDAC<CfgGroupCfgMenuActionEntity>
	{
		#region Constructor

            /// <summary>
            /// Initializes a new instance of the <see cref="CfgGroupCfgMenuActionDACBase" /> class and initializes the Instance object
            /// </summary>
			/// <param name="initializeLater">If <c>true</c> the initializing the Instance should be done later.</param>
			public CfgGroupCfgMenuActionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		#endregion Constructor

		#region Overriding methods

		#region createObject(...)
        /// <summary>
        /// Creates the object.
        /// </summary>
        /// <param name="ipr">The ipr.</param>
        /// <returns></returns>
		protected override CfgGroupCfgMenuActionEntity createObject(BrivoNor.Datenbank.Util.IPReader ipr)
		{
			// Create new object and initialize all properties
			CfgGroupCfgMenuActionEntity cfgGroupCfgMenuAction = new CfgGroupCfgMenuActionEntity(true, ipr.Database, 
				ipr.GetGuid("CfgGroupCfgMenuActionID"), 
				ipr.GetGuid("CfgGroupID"), 
				ipr.GetGuid("CfgMenuActionID"), 
				ipr.GetBool("ObjectIsDeleted"), 
				ipr.GetDateTime("ObjectCreatedDateTime"), 
				ipr.GetGuid("ObjectCreatedUserID"), 
				ipr.GetDateTime("ObjectChangedDateTime"), 
				ipr.GetGuid("ObjectChangedUserID"));
			// The object is built with loadingFromDatabase set to true, so it counts as an
			// existing row and not as a new one with a freshly generated key.
			return cfgGroupCfgMenuAction;
		}
		#endregion createObject(...)

		#region FindByPrimaryKey methods
		/// <summary>
		/// Searches the unique object with the given property (default database).
		/// </summary>
		/// <param name="cfgGroupCfgMenuActionID">cfgGroupCfgMenuActionID</param>
		public virtual CfgGroupCfgMenuActionEntity FindByCfgGroupCfgMenuActionID(System.Guid cfgGroupCfgMenuActionID)
		{
			// The overloads without a database use the default environment's database. The
			// overloads with a database let the caller choose the connection or transaction.
			return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, cfgGroupCfgMenuActionID);
		}

		/// <summary>
		/// Searches the unique object with the given property (given database).
		/// </summary>
		/// <param name="database">Database</param>	
		/// <param name="cfgGroupCfgMenuActionID">cfgGroupCfgMenuActionID</param>
		public virtual CfgGroupCfgMenuActionEntity FindByCfgGroupCfgMenuActionID(BrivoNor.Datenbank.Database database, System.Guid cfgGroupCfgMenuActionID)
		{
			return base.FindBySinglePrimaryKey(database, cfgGroupCfgMenuActionID);
		}

		/// <summary>
		/// Finds the primary key.
		/// </summary>
		/// <param name="database">The database.</param>
		/// <param name="cfgGroupCfgMenuActionID">Primary Key</param>
		public virtual CfgGroupCfgMenuActionEntity FindByPrimaryKey(BrivoNor.Datenbank.Database database, System.Guid cfgGroupCfgMenuActionID)
		{
			// FindByPrimaryKey and FindByCfgGroupCfgMenuActionID run the same single-key lookup,
			// so the two names are interchangeable.
			return base.FindBySinglePrimaryKey(database, cfgGroupCfgMenuActionID);
		}

		/// <summary>
		/// Searches the unique object with Primary Key
		/// </summary>
		/// <param name="cfgGroupCfgMenuActionID">cfgGroupCfgMenuActionID</param>
		public virtual CfgGroupCfgMenuActionEntity FindByPrimaryKey(System.Guid cfgGroupCfgMenuActionID)
		{
			return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, cfgGroupCfgMenuActionID);
		}			
		#endregion FindByPrimaryKey methods

		#region Collection-Searches methods (DefaultDatabase)
		/// <summary>
		/// Finds all groups where the given column CfgGroupID has the same value. Default database will be used.
		/// </summary>
		/// <param name="cfgGroupID">cfgGroupID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByCfgGroupID(System.Guid cfgGroupID)
		{
            return FindByCfgGroupID(this.DefaultDBEnvironment.Database, cfgGroupID);
		}
		/// <summary>
		/// Finds all groups where the given column CfgMenuActionID has the same value. Default database will be used.
		/// </summary>
		/// <param name="cfgMenuActionID">cfgMenuActionID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByCfgMenuActionID(System.Guid cfgMenuActionID)
		{
            return FindByCfgMenuActionID(this.DefaultDBEnvironment.Database, cfgMenuActionID);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectIsDeleted has the same value. Default database will be used.
		/// </summary>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
            return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectCreatedDateTime has the same value. Default database will be used.
		/// </summary>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
		{
            return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectCreatedUserID has the same value. Default database will be used.
		/// </summary>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
		{
            return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectChangedDateTime has the same value. Default database will be used.
		/// </summary>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
		{
            return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectChangedUserID has the same value. Default database will be used.
		/// </summary>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
		{
            return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}
		#endregion Collection-Searches methods (DefaultDatabase)

		#region Collection-Searches methods (given database)

		#region Single Column Searches (given database)
		/// <summary>
		/// Finds all groups where the given column CfgGroupID has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="cfgGroupID">cfgGroupID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByCfgGroupID(BrivoNor.Datenbank.Database database, System.Guid cfgGroupID)
		{
			// The column name passed here must match the stored field name exactly. The search
			// matches on equality, so it returns every row with that value.
			return base.FindByField(database, "CfgGroupID", cfgGroupID);
		}
		/// <summary>
		/// Finds all groups where the given column CfgMenuActionID has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="cfgMenuActionID">cfgMenuActionID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByCfgMenuActionID(BrivoNor.Datenbank.Database database, System.Guid cfgMenuActionID)
		{
			return base.FindByField(database, "CfgMenuActionID", cfgMenuActionID);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectIsDeleted has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectIsDeleted(BrivoNor.Datenbank.Database database, bool objectIsDeleted)
		{
			// This filter is on the soft-delete flag alone. The other field searches apply no
			// ObjectIsDeleted condition here, so they can include soft-deleted rows.
			return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectCreatedDateTime has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectCreatedDateTime(BrivoNor.Datenbank.Database database, System.DateTime objectCreatedDateTime)
		{
			// The DateTime search needs an exact match on the stored timestamp, so a value that
			// differs in any fraction returns no rows.
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectCreatedUserID has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectCreatedUserID(BrivoNor.Datenbank.Database database, System.Guid objectCreatedUserID)
		{
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectChangedDateTime has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectChangedDateTime(BrivoNor.Datenbank.Database database, System.DateTime objectChangedDateTime)
		{
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}
		/// <summary>
		/// Finds all groups where the given column ObjectChangedUserID has the same value. Returns the result as IList (given database).
		/// </summary>
		/// <param name="database">Database</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public virtual List<CfgGroupCfgMenuActionEntity> FindByObjectChangedUserID(BrivoNor.Datenbank.Database database, System.Guid objectChangedUserID)
		{
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
		#endregion Single Column Searches (given database)
		#endregion Collection-Searches methods (given database)

		#endregion Overriding methods
	}
}
