using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSync.BusinessObjects;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
#pragma warning disable 0219
#pragma warning disable 1591

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
	/// <summary>
	/// DAC Class which encapsulates SQL and database statements for Table (ThemiSync::Tombstone)
	/// </summary>
	public abstract class TombstoneDACBase: BusinessObjectDAC<Entities.TombstoneEntity> 
	{
  		#region Constructor ######################################

		/// <summary>
		/// constructor class, used for reflection and result descriptor object, creates DAC Delegate and links EventHandler
		/// </summary>
		public TombstoneDACBase(bool initializeLater): base(initializeLater) 
		{ 
		}

		#endregion Constructor ###################################

		/// <summary>
		/// Materialises one tombstone from the current reader row. The column names must match the
		/// persisted property names exactly, or the reader lookups fail.
		/// </summary>
		protected override Entities.TombstoneEntity createObject(IPReader ipr)
		{
			Entities.TombstoneEntity objectInstance;
			// The leading true marks the instance as loaded from the database, so it starts as an
			// existing record and not a new insert.
			objectInstance =  new Entities.TombstoneEntity(
				true,
				ipr.Database, 
				ipr.GetGuid("TombstoneID"),
				ipr.GetGuid("EntityID"),
				ipr.GetShort("EntityTypeID"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID")
			);

			// Exactly one entity per row. No null check is made, so a reader failure surfaces as
			// an exception from the typed getters.
			return objectInstance;
		}

		// FindByPrimaryKey

  		/// <summary>
		/// Finds TombstoneObject by the primary key in the database.
		/// </summary>
		/// <param name="tombstoneID">TombstoneID (Guid)</param>
		/// <returns>AbstractBusinessObject</returns>
		public virtual Entities.TombstoneEntity FindByTombstoneID(Guid tombstoneID)
		{
			// Uses the default environment's database. Call the overload with an explicit database
			// to stay inside a caller's transaction or connection.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, tombstoneID);
		}

  		/// <summary>
		/// Finds TombstoneObject by the primary key in the database.
		/// </summary>
		/// <param name="database">Database Object containing connection information</param>
		/// <param name="tombstoneID">TombstoneID (Guid)</param>
		/// <returns>AbstractBusinessObject</returns>
		public virtual Entities.TombstoneEntity FindByTombstoneID(Database database, Guid tombstoneID)
		{
			// Same lookup as FindByPrimaryKey. Both go through the single-key path because
			// TombstoneID is the only key column.
			return FindBySinglePrimaryKey(database, tombstoneID);
		}

		/// <summary>
		/// Finds TombstoneObject by the primary key in the database.
		/// </summary>
		/// <param name="database">Database Object containing connection information</param>
		/// <param name="tombstoneID">TombstoneID (Guid)</param>
		/// <returns>AbstractBusinessObject</returns>
		public virtual Entities.TombstoneEntity FindByPrimaryKey(Database database, Guid tombstoneID)
		{
			return FindBySinglePrimaryKey(database, tombstoneID);
		}

		// FindByForeignKey

		/// <summary>
		/// Finds TombstoneObject by the foreignkey column EntityID  in the database.
		/// </summary>
		/// <param name="entityID">EntityID (Guid)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByEntityID(Guid entityID)
		{
			// Foreign-key lookups return a list, which may be empty when no tombstone refers to
			// the entity.
			return FindByEntityID(DefaultDBEnvironment.Database, entityID);
		}

		/// <summary>
		/// Finds TombstoneObject by the foreignkey column EntityID  in the database.
		/// </summary>
		/// <param name="database">Database Object containing connection information</param>
		/// <param name="entityID">EntityID (Guid)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByEntityID(Database database, Guid entityID)
		{
			// The column name string must match the persisted property name. A rename of EntityID
			// must be made here too.
			return FindByField(database, "EntityID", entityID);
		}

		/// <summary>
		/// Finds TombstoneObject by the foreignkey column EntityTypeID  in the database.
		/// </summary>
		/// <param name="entityTypeID">EntityTypeID (short)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByEntityTypeID(short entityTypeID)
		{
			// Default-database shortcut for the entity type's child list.
			return FindByEntityTypeID(DefaultDBEnvironment.Database, entityTypeID);
		}

		/// <summary>
		/// Finds TombstoneObject by the foreignkey column EntityTypeID  in the database.
		/// </summary>
		/// <param name="database">Database Object containing connection information</param>
		/// <param name="entityTypeID">EntityTypeID (short)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByEntityTypeID(Database database, short entityTypeID)
		{
			// EntityTypeEntityBase.TombstoneLstObj loads its cache through this overload, passing
			// its own Database.
			return FindByField(database, "EntityTypeID", entityTypeID);
		}

		// FindByDynamicField

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
		/// <param name="objectIsDeleted">ObjectIsDeleted (bool)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			// Default-database shortcut for the deletion flag lookup.
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
 		/// <param name="database">Database Object containing connection information</param>
		/// <param name="objectIsDeleted">ObjectIsDeleted (bool)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// Matches the flag exactly. Passing false returns every live tombstone row, which can
			// be a large result.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		// FindByDynamicField

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime (DateTime)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			// Default-database shortcut for the creation time lookup.
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
 		/// <param name="database">Database Object containing connection information</param>
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime (DateTime)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// Exact equality on a DateTime. Entity setters truncate to whole seconds, so a value
			// carrying milliseconds may match nothing.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		// FindByDynamicField

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
		/// <param name="objectCreatedUserID">ObjectCreatedUserID (Guid)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			// Default-database shortcut for the creating user lookup.
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
 		/// <param name="database">Database Object containing connection information</param>
		/// <param name="objectCreatedUserID">ObjectCreatedUserID (Guid)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			// Exact match on the creating user id. Guid.Empty matches only rows stored with that
			// value.
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		// FindByDynamicField

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
		/// <param name="objectChangedDateTime">ObjectChangedDateTime (DateTime)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			// Default-database shortcut for the change time lookup.
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
 		/// <param name="database">Database Object containing connection information</param>
		/// <param name="objectChangedDateTime">ObjectChangedDateTime (DateTime)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			// Exact equality again. The stamp is reset to the current time on every save, so a
			// value taken before a later save no longer matches.
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		// FindByDynamicField

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
		/// <param name="objectChangedUserID">ObjectChangedUserID (Guid)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			// Default-database shortcut for the changing user lookup.
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Finds TombstoneObject by a dynamic field in the database.
		/// </summary>
 		/// <param name="database">Database Object containing connection information</param>
		/// <param name="objectChangedUserID">ObjectChangedUserID (Guid)</param>
		/// <returns>List<Entities.TombstoneEntity></returns>
		public virtual List<Entities.TombstoneEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			// The changing user id is rewritten from the current user on every save, so results
			// reflect the last writer only.
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}


	}
}
