/*
 * Maps database rows to GFDefaultLayoutStorageEntity objects and offers lookups by primary key,
 * Name and EntityType on top of the generic BusinessObjectDAC. Each finder has an overload that
 * takes an explicit Database and one that uses DefaultDBEnvironment.Database, and all of them
 * delegate to the base FindBySinglePrimaryKey or FindByField. The column names are passed as plain
 * strings, so they must match the stored field names exactly.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
	public abstract class GFDefaultLayoutStorageDACBase : BusinessObjectDAC<GFDefaultLayoutStorageEntity> {
		public GFDefaultLayoutStorageDACBase(bool initializeLater) : base(initializeLater) { }
		/// <summary>
		/// Builds one entity from the reader's current row, reading GFDefaultLayoutStorageID, Name,
		/// GFLayoutStorageID and EntityType by column name and binding the entity to the reader's
		/// database.
		/// </summary>
		protected override GFDefaultLayoutStorageEntity createObject(IPReader ipr) {
			GFDefaultLayoutStorageEntity newEntity = new GFDefaultLayoutStorageEntity(true, ipr.Database, ipr.GetGuid("GFDefaultLayoutStorageID"), ipr.GetString("Name"), ipr.GetGuid("GFLayoutStorageID"), ipr.GetString("EntityType"));
			return newEntity;
		}

		#region basic finders
		public virtual GFDefaultLayoutStorageEntity FindByGFDefaultLayoutStorageID(System.Guid gFDefaultLayoutStorageID) {
			return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFDefaultLayoutStorageID);
		}
		public virtual GFDefaultLayoutStorageEntity FindByGFDefaultLayoutStorageID(Database database, System.Guid gFDefaultLayoutStorageID) {
			return base.FindBySinglePrimaryKey(database, gFDefaultLayoutStorageID);
		}

		/// <summary>
		/// FindByPrimaryKey returns the same result as FindByGFDefaultLayoutStorageID, because both
		/// go through FindBySinglePrimaryKey.
		/// </summary>
		public virtual GFDefaultLayoutStorageEntity FindByPrimaryKey(Database database, System.Guid gFDefaultLayoutStorageID) {
			return base.FindBySinglePrimaryKey(database, gFDefaultLayoutStorageID);
		}
		public virtual GFDefaultLayoutStorageEntity FindByPrimaryKey(System.Guid gFDefaultLayoutStorageID) {
			return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, gFDefaultLayoutStorageID);
		}

		public virtual List<GFDefaultLayoutStorageEntity> FindByName(System.String name) {
			return FindByName(DefaultDBEnvironment.Database, name);
		}
		/// <summary>
		/// Name is not a key, so several rows can match, and the result is a list that may be
		/// empty.
		/// </summary>
		public virtual List<GFDefaultLayoutStorageEntity> FindByName(Database database, System.String name) {
			return FindByField(database, "Name", name);
		}

		public virtual List<GFDefaultLayoutStorageEntity> FindByEntityType(System.String entityType) {
			return FindByEntityType(DefaultDBEnvironment.Database, entityType);
		}
		public virtual List<GFDefaultLayoutStorageEntity> FindByEntityType(Database database, System.String entityType) {
			return FindByField(database, "EntityType", entityType);
		}

		#endregion
	}
}
