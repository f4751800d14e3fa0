using System;
using System.Data;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;

using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Info;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Maps the EntityType columns to EntityTypeEntity and adds finders by key and by any single
	/// column.
	/// </summary>
	public abstract class EntityTypeDACBase : BusinessObjectDAC<EntityTypeEntity>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="initializeLater">specifies if initialization should take place or not</param>
		public EntityTypeDACBase(bool initializeLater) : 
			base(initializeLater)
		{
		}

		/// <summary>
		/// This function reads the values from the IPReader into a
		/// newly created business object.
		/// </summary>
		/// <param name="ipr">source to read the values from</param>
		/// <returns>business object filled with values</returns>
		protected override EntityTypeEntity createObject(IPReader ipr)
		{
			// The leading true argument and the reader's Database are passed first; the columns
			// follow in the constructor's parameter order, read by column name.
			return new EntityTypeEntity(true,
						ipr.Database,
			            ipr.GetShort("EntityTypeID"),
			            ipr.GetString("EntityName"),
			            ipr.GetString("EntityNameSpace"),
			            ipr.GetShort("ResolutionSequenceNumber"),
			            ipr.GetBool("ObjectIsDeleted"),
			            ipr.GetDateTime("ObjectCreatedDateTime"),
			            ipr.GetGuid("ObjectCreatedUserID"),
			            ipr.GetDateTime("ObjectChangedDateTime"),
			            ipr.GetGuid("ObjectChangedUserID"));
		}
		
		#region find methods


		/// <summary>
		/// Finds the object via its primary key(s)
		/// </summary>
		/// <param name="entityTypeID"></param>
		/// <returns>EntityTypeEntity</returns>
		public virtual EntityTypeEntity FindByEntityTypeID(System.Int16 entityTypeID)
		{
			// Without a database argument, the lookup goes to the default environment's database.
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database,entityTypeID);
		}

		/// <summary>
		/// Finds the object via its primary key(s)
		/// </summary>
		/// <param name="database"></param>
		/// <param name="entityTypeID"></param>
		/// <returns>EntityTypeEntity</returns>
		public virtual EntityTypeEntity FindByEntityTypeID(Database database, System.Int16 entityTypeID)
		{
			return FindBySinglePrimaryKey(database,entityTypeID);
		}

		/// <summary>
		/// The FindByPrimaryKey functions are especially for the businessobjectserver to be able to find objects
		/// when there is just the database connection available.
		/// Finds the object via its primary key(s)
		/// </summary>
		/// <param name="database"></param>
		/// <param name="entityTypeID"></param>
		/// <returns>EntityTypeEntity</returns>
		public virtual EntityTypeEntity FindByPrimaryKey(Database database, System.Int16 entityTypeID)
		{
			// Same lookup as FindByEntityTypeID; it is kept as a separate entry point for callers
			// that only hold a database connection.
			return FindBySinglePrimaryKey(database,entityTypeID);
		}

                
		/// <summary>
		/// Finds a list of objects via its EntityName
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByEntityName(System.String entityName)
		{
			return FindByEntityName(this.DefaultDBEnvironment.Database,entityName);
		}

		/// <summary>
		/// Finds a list of objects via its EntityName
		/// </summary>
		/// <param name="database"></param>
		/// <param name="entityName"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByEntityName(Database database, System.String entityName)
		{
			// A field finder returns a list, which is empty when no row matches, because the value
			// need not be unique.
			return FindByField(database,"EntityName",entityName);
		}

                
		/// <summary>
		/// Finds a list of objects via its EntityNameSpace
		/// </summary>
		/// <param name="entityNameSpace"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByEntityNameSpace(System.String entityNameSpace)
		{
			return FindByEntityNameSpace(this.DefaultDBEnvironment.Database,entityNameSpace);
		}

		/// <summary>
		/// Finds a list of objects via its EntityNameSpace
		/// </summary>
		/// <param name="database"></param>
		/// <param name="entityNameSpace"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByEntityNameSpace(Database database, System.String entityNameSpace)
		{
			return FindByField(database,"EntityNameSpace",entityNameSpace);
		}

                
		/// <summary>
		/// Finds a list of objects via its ResolutionSequenceNumber
		/// </summary>
		/// <param name="resolutionSequenceNumber"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByResolutionSequenceNumber(System.Int16 resolutionSequenceNumber)
		{
			return FindByResolutionSequenceNumber(this.DefaultDBEnvironment.Database,resolutionSequenceNumber);
		}

		/// <summary>
		/// Finds a list of objects via its ResolutionSequenceNumber
		/// </summary>
		/// <param name="database"></param>
		/// <param name="resolutionSequenceNumber"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByResolutionSequenceNumber(Database database, System.Int16 resolutionSequenceNumber)
		{
			return FindByField(database,"ResolutionSequenceNumber",resolutionSequenceNumber);
		}

                
		/// <summary>
		/// Finds a list of objects via its ObjectIsDeleted
		/// </summary>
		/// <param name="objectIsDeleted"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted)
		{
			return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database,objectIsDeleted);
		}

		/// <summary>
		/// Finds a list of objects via its ObjectIsDeleted
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectIsDeleted"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted)
		{
			// Searching by ObjectIsDeleted matches on the stored flag, so soft-deleted rows are
			// found when true is passed.
			return FindByField(database,"ObjectIsDeleted",objectIsDeleted);
		}

                
		/// <summary>
		/// Finds a list of objects via its ObjectCreatedDateTime
		/// </summary>
		/// <param name="objectCreatedDateTime"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database,objectCreatedDateTime);
		}

		/// <summary>
		/// Finds a list of objects via its ObjectCreatedDateTime
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectCreatedDateTime"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
		{
			// The match is on the exact DateTime value, so a value that differs in precision from
			// the stored one may find nothing.
			return FindByField(database,"ObjectCreatedDateTime",objectCreatedDateTime);
		}

                
		/// <summary>
		/// Finds a list of objects via its ObjectCreatedUserID
		/// </summary>
		/// <param name="objectCreatedUserID"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database,objectCreatedUserID);
		}

		/// <summary>
		/// Finds a list of objects via its ObjectCreatedUserID
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectCreatedUserID"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
		{
			return FindByField(database,"ObjectCreatedUserID",objectCreatedUserID);
		}

                
		/// <summary>
		/// Finds a list of objects via its ObjectChangedDateTime
		/// </summary>
		/// <param name="objectChangedDateTime"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database,objectChangedDateTime);
		}

		/// <summary>
		/// Finds a list of objects via its ObjectChangedDateTime
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectChangedDateTime"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
		{
			return FindByField(database,"ObjectChangedDateTime",objectChangedDateTime);
		}

                
		/// <summary>
		/// Finds a list of objects via its ObjectChangedUserID
		/// </summary>
		/// <param name="objectChangedUserID"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database,objectChangedUserID);
		}

		/// <summary>
		/// Finds a list of objects via its ObjectChangedUserID
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectChangedUserID"></param>
		/// <returns>List of EntityTypeEntity</returns>
		public virtual List<EntityTypeEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
		{
			return FindByField(database,"ObjectChangedUserID",objectChangedUserID);
		}

        
		
		#endregion

		
	}
}
