/*
 * Maps rows of the AdviceJumpConfigurationSettings table to entities and looks them up through the
 * generic BusinessObjectDAC base. createObject turns each reader row into an entity, and every
 * lookup here ends in one of two base calls: FindBySinglePrimaryKey for the ID column, or
 * FindByField with a column name for the other columns. Each lookup comes in two overloads, and
 * the one without a Database argument passes base.DefaultDBEnvironment.Database to the other. So
 * both variants always query through the same base path and differ only in which database they
 * use.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects;


using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	public abstract class AdviceJumpConfigurationSettingsDACBase : BusinessObjectDAC<AdviceJumpConfigurationSettingsEntity>
	{
		public AdviceJumpConfigurationSettingsDACBase(bool initializeLater) : base(initializeLater)
	{
	}

		// creates a Object from the db-Table
		override protected AdviceJumpConfigurationSettingsEntity createObject(IPReader ipr)
		{
			// The arguments are positional, so their order must match the parameter order of the
			// entity constructor. The column names are plain strings that the compiler never
			// checks against the table. A column added to the table has to be read here, in the
			// right position, before entities carry its value.
			return new AdviceJumpConfigurationSettingsEntity(true,
				ipr.Database, 
				ipr.GetGuid("AdviceJumpConfigurationSettingsID"), ipr.GetGuid("AdviceID"), ipr.GetGuid("JumpConfigurationSettingsID"), 
				ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), 
				ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
	}
		// find-method via primary-key
		public virtual AdviceJumpConfigurationSettingsEntity FindByAdviceJumpConfigurationSettingsID(Guid adviceJumpConfigurationSettingsID)
		{
				// This method and FindByPrimaryKey below run the same base call with the same
				// arguments. A change to primary-key lookup therefore has to be made in all four
				// overloads, or the two names will start returning different results.
				return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, adviceJumpConfigurationSettingsID
				);
		}
		// find-method via primary-key and database
		public virtual AdviceJumpConfigurationSettingsEntity FindByAdviceJumpConfigurationSettingsID(Database database, Guid adviceJumpConfigurationSettingsID)
		{
				return base.FindBySinglePrimaryKey(database, adviceJumpConfigurationSettingsID
				);
		}
		// find-method via primary-key and database
		public virtual AdviceJumpConfigurationSettingsEntity FindByPrimaryKey(Database database, Guid adviceJumpConfigurationSettingsID)
		{
				// Same call as the FindByAdviceJumpConfigurationSettingsID overload above that
				// takes a database; only the name differs.
				return base.FindBySinglePrimaryKey ( database, adviceJumpConfigurationSettingsID
				);
		}
		// find-method via primary-key
		public virtual AdviceJumpConfigurationSettingsEntity FindByPrimaryKey( Guid adviceJumpConfigurationSettingsID)
		{
				return base.FindBySinglePrimaryKey ( base.DefaultDBEnvironment.Database, adviceJumpConfigurationSettingsID
				);
		}
		
		// find-method for secondary-key field "AdviceID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByAdviceID(Guid adviceID)
		{
			// Forwards to the overload below with the default database, so any change to how the
			// lookup works belongs there.
			return FindByAdviceID(base.DefaultDBEnvironment.Database, adviceID);
		}
		// find-method via database and secondary-key field "AdviceID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByAdviceID(Database database, Guid adviceID)
		{
			// The column name is passed to FindByField as text, so it must match the name read in
			// createObject. The method returns a list because many rows can share one AdviceID.
			return base.FindByField(database, "AdviceID", adviceID);
		}
		// find-method for secondary-key field "JumpConfigurationSettingsID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByJumpConfigurationSettingsID(Guid jumpConfigurationSettingsID)
		{
			return FindByJumpConfigurationSettingsID(base.DefaultDBEnvironment.Database, jumpConfigurationSettingsID);
		}
		// find-method via database and secondary-key field "JumpConfigurationSettingsID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByJumpConfigurationSettingsID(Database database, Guid jumpConfigurationSettingsID)
		{
			// Same pattern as FindByAdviceID. The string must match the
			// "JumpConfigurationSettingsID" column read in createObject.
			return base.FindByField(database, "JumpConfigurationSettingsID", jumpConfigurationSettingsID);
		}
		// find-method for secondary-key field "ObjectIsDeleted"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(base.DefaultDBEnvironment.Database, objectIsDeleted);
		}
		// find-method via database and secondary-key field "ObjectIsDeleted"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// Filters on the stored flag only, so passing false returns the rows whose
			// ObjectIsDeleted column is false.
			return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
		// find-method for secondary-key field "ObjectCreatedDateTime"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(base.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		// find-method via database and secondary-key field "ObjectCreatedDateTime"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// The value is handed to FindByField unchanged, so a row matches only if its stored
			// timestamp equals this DateTime as the base comparison sees it.
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}
		// find-method for secondary-key field "ObjectCreatedUserID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(base.DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		// find-method via database and secondary-key field "ObjectCreatedUserID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			// Returns every row whose creating user is the given ID.
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}
		// find-method for secondary-key field "ObjectChangedDateTime"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(base.DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		// find-method via database and secondary-key field "ObjectChangedDateTime"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			// Like the created-timestamp lookup, the DateTime is passed through with no rounding
			// here.
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}
		// find-method for secondary-key field "ObjectChangedUserID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(base.DefaultDBEnvironment.Database, objectChangedUserID);
		}
		// find-method via database and secondary-key field "ObjectChangedUserID"
		public virtual List<AdviceJumpConfigurationSettingsEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			// Last of the secondary-key lookups. Each one follows the same two-overload pattern
			// over FindByField.
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
	}
}
