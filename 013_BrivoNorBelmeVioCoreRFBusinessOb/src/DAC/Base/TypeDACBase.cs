/*
 * Turns rows with TypeID, Name and audit columns into TypeEntity objects, and looks them up by
 * primary key or by any single column. Each lookup comes in two overloads. One takes an explicit
 * Database, such as one returned by BeginTransaction. The other uses DefaultDBEnvironment.Database
 * and passes it on. Key lookups go through FindBySinglePrimaryKey and return one TypeEntity.
 * Column lookups go through FindByField with the column name and return a List<TypeEntity>.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base
{
	public abstract class TypeDACBase : Businessobjects.BusinessObjectDAC<TypeEntity>
	{
        public TypeDACBase(bool initializeLater) : base(initializeLater)
        {
        }

        /// <summary>
        /// Builds one entity from the reader's current row. The column names read here are the same
        /// strings the FindBy methods below pass to FindByField, and the argument order follows the
        /// TypeEntity constructor. Renaming a column means changing both places.
        /// </summary>
        protected override TypeEntity createObject(IPReader ipr)
        {
            return new TypeEntity(true, ipr.Database, ipr.GetInt("TypeID"), ipr.GetString("Name"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
        }

		/// <summary>
		/// FindByTypeID and FindByPrimaryKey make the same FindBySinglePrimaryKey call, so either
		/// name can be used. The int key is boxed to object because the base lookup takes the key
		/// as object.
		/// </summary>
		public virtual TypeEntity FindByTypeID(int typeID)
        {
			return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, (object)typeID);
        }

		public virtual TypeEntity FindByTypeID(Database database, int typeID)
        {
			return base.FindBySinglePrimaryKey(database, (object)typeID);
        }

		public virtual TypeEntity FindByPrimaryKey(Database database, int typeID)
        {
			return base.FindBySinglePrimaryKey(database, (object)typeID);
        }

		public virtual TypeEntity FindByPrimaryKey(int typeID)
		{
			return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, (object)typeID);
		}

		/// <summary>
		/// Like every parameterless-database overload here, this one only forwards to its Database
		/// overload with the default environment's database. Query changes belong in the overload
		/// that takes the Database.
		/// </summary>
		public virtual List<TypeEntity> FindByName(string name)
        {
			return FindByName(base.DefaultDBEnvironment.Database, name);
        }

		public virtual List<TypeEntity> FindByName(Database database, string name)
        {
			return base.FindByField(database, "Name", (object)name);
        }

		public virtual List<TypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
			return FindByObjectIsDeleted(base.DefaultDBEnvironment.Database, objectIsDeleted);
        }

		public virtual List<TypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
			return base.FindByField(database, "ObjectIsDeleted", (object)objectIsDeleted);
        }

		public virtual List<TypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
			return FindByObjectCreatedDateTime(base.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

		public virtual List<TypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
			return base.FindByField(database, "ObjectCreatedDateTime", (object)objectCreatedDateTime);
        }

		public virtual List<TypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
			return FindByObjectCreatedUserID(base.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

		public virtual List<TypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
			return base.FindByField(database, "ObjectCreatedUserID", (object)objectCreatedUserID);
        }

		public virtual List<TypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
			return FindByObjectChangedDateTime(base.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

		public virtual List<TypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
			return base.FindByField(database, "ObjectChangedDateTime", (object)objectChangedDateTime);
        }

		public virtual List<TypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
			return FindByObjectChangedUserID(base.DefaultDBEnvironment.Database, objectChangedUserID);
        }

		public virtual List<TypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
			return base.FindByField(database, "ObjectChangedUserID", (object)objectChangedUserID);
        }

	}
}
