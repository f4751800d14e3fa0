/*
 * Reads ChangeTracking rows into ChangeTrackingEntity objects and looks them up by primary key or
 * by one column at a time. createObject overrides the base hook that builds an entity from an
 * IPReader, and every lookup goes through the inherited FindBySinglePrimaryKey or FindByField.
 * Each lookup comes in two overloads. The overload without a Database argument uses
 * DefaultDBEnvironment.Database. For the column finders it forwards to the overload that takes a
 * Database, so overriding the two-argument version also changes the one-argument call.
 * ChangeTrackingDAC derives from this class and builds its single-row searches on the same
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.Exceptions;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
	///<summary>This class provides methods to query and modify records in the ChangeTracking table in the database.
	/// <remarks>
	/// This class provides methods to query and modify records in the ChangeTracking table in the database.
	/// The methods are structured in a <see cref="IPDatenbank"/> pattern: every method exists twice, one version with a <see cref="IPDatenbank.Database"/> as first argument, and one version without.
	/// </remarks>
	/// <seealso cref="ChangeTrackingEntity"/>
	/// <seealso cref="Database"/>
	/// <seealso cref="IPDatenbank"/>
	///</summary>
	public abstract class ChangeTrackingDACBase : BusinessObjectDAC<ChangeTrackingEntity>
	{
		/// <summary>
		/// initializeLater goes unchanged to BusinessObjectDAC; ChangeTrackingDAC passes true from
		/// CreateInstanceWithoutInitialization and false from its Instance getter.
		/// </summary>
		public ChangeTrackingDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// Columns are read by their table names and passed in the constructor's positional order,
		/// so renaming a column or reordering the constructor's parameters has to be mirrored here.
		/// LastSyncHash is the only column read with a nullable getter, so a row without a sync
		/// hash yields a null Guid?.
		/// </summary>
		protected override ChangeTrackingEntity createObject(IPReader ipr)
		{
			return new ChangeTrackingEntity(true,
				ipr.Database,
				ipr.GetGuid("ChangeTrackingID"),
				ipr.GetGuid("EntityID"),
				ipr.GetShort("EntityTypeID"),
				ipr.GetGuid("EntityHash"),
				ipr.GetNullableGuid("LastSyncHash"),
				ipr.GetBool("LocallyChanged"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

        /// <summary>
        /// Unlike the column finders below, this overload calls FindBySinglePrimaryKey itself
        /// instead of forwarding to the Database overload, so an override of
        /// FindByChangeTrackingID(Database, Guid) is not used by calls without a database.
        /// </summary>
        public virtual ChangeTrackingEntity FindByChangeTrackingID(Guid changeTrackingID)
        {
            return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, changeTrackingID);
        }

        public virtual ChangeTrackingEntity FindByChangeTrackingID(Database database, Guid changeTrackingID)
        {
            return this.FindBySinglePrimaryKey(database, changeTrackingID);
        }

		/// <summary>Find an entry by its primary key and database specified in the database</summary>
        /// <param name="database">Target <see cref="Database"/></param>
		/// <param name="changeTrackingID">Primary key part #1</param>
		/// <returns>If the dataset was found it will be returned or null otherwise</returns>
        public virtual ChangeTrackingEntity FindByPrimaryKey(Database database, Guid changeTrackingID)
		{
            // Same lookup as FindByChangeTrackingID(Database, Guid), but the two are separate
            // virtual methods, so overriding one does not change the other.
            return this.FindBySinglePrimaryKey(database, changeTrackingID);
		}

		#region with EntityID

        /// <summary>
        /// Returns a list because several rows may share an EntityID;
        /// ChangeTrackingDAC.FindByEntityIDAndTypeUnique adds an EntityTypeID condition to get a
        /// single row.
        /// </summary>
        public virtual List<ChangeTrackingEntity> FindByEntityID(Guid entityID)
        {
            return FindByEntityID(DefaultDBEnvironment.Database, entityID);
        }

        public virtual List<ChangeTrackingEntity> FindByEntityID(Database database, Guid entityID)
        {
            // The column name string is the only link to the schema here and must match the name
            // read in createObject.
            return this.FindByField(database, "EntityID", entityID);
        }

		#endregion

		#region with EntityTypeID

        public virtual List<ChangeTrackingEntity> FindByEntityTypeID(Int16 entityTypeID)
        {
            return FindByEntityTypeID(DefaultDBEnvironment.Database, entityTypeID);
        }

        public virtual List<ChangeTrackingEntity> FindByEntityTypeID(Database database, Int16 entityTypeID)
        {
            // The value is an Int16, matching the GetShort read of the same column in
            // createObject.
            return this.FindByField(database, "EntityTypeID", entityTypeID);
        }

		#endregion

		#region with EntityHash

        public virtual List<ChangeTrackingEntity> FindByEntityHash(Guid entityHash)
        {
            return FindByEntityHash(DefaultDBEnvironment.Database, entityHash);
        }

        public virtual List<ChangeTrackingEntity> FindByEntityHash(Database database, Guid entityHash)
        {
            return this.FindByField(database, "EntityHash", entityHash);
        }

		#endregion

		#region with LastSyncHash

        public virtual List<ChangeTrackingEntity> FindByLastSyncHash(Guid? lastSyncHash)
        {
            return FindByLastSyncHash(DefaultDBEnvironment.Database, lastSyncHash);
        }

        public virtual List<ChangeTrackingEntity> FindByLastSyncHash(Database database, Guid? lastSyncHash)
        {
            // lastSyncHash is nullable like its column; a null argument is handed to FindByField
            // unchanged, and how null is matched is decided there.
            return this.FindByField(database, "LastSyncHash", lastSyncHash);
        }

		#endregion

		#region with LocallyChanged

		public virtual List<ChangeTrackingEntity> FindByLocallyChanged(bool locallyChanged)
		{
			return FindByLocallyChanged(DefaultDBEnvironment.Database, locallyChanged);
		}
	
		public virtual List<ChangeTrackingEntity> FindByLocallyChanged(Database database, bool locallyChanged)
		{
			// The flag is passed as a plain bool, so true and false each select their own set of
			// rows through the same FindByField call.
			return this.FindByField(database, "LocallyChanged", locallyChanged);
		}

		#endregion

		#region with ObjectIsDeleted

		public virtual List<ChangeTrackingEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}
	
		public virtual List<ChangeTrackingEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// The deletion flag is queried like any other column; no other method in this class
			// passes ObjectIsDeleted as a condition.
			return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		#endregion

		#region with ObjectCreatedDateTime

		public virtual List<ChangeTrackingEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
	
		public virtual List<ChangeTrackingEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		#endregion

		#region with ObjectCreatedUserID

		public virtual List<ChangeTrackingEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}
	
		public virtual List<ChangeTrackingEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		#endregion

		#region with ObjectChangedDateTime

		public virtual List<ChangeTrackingEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}
	
		public virtual List<ChangeTrackingEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		#endregion

		#region with ObjectChangedUserID

		public virtual List<ChangeTrackingEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}
	
		public virtual List<ChangeTrackingEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

		#endregion
	}
}
