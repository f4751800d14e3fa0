/*
 * Turns rows of a table of access rights, which tie a group or a user to a file system object
 * through six permission flags and audit columns, into entities, and looks them up by primary key
 * or by any one column. createObject reads one reader row by column name, and the inherited
 * finders call it for each row. Each column finder comes as a pair: the overload without a
 * Database fills in DefaultDBEnvironment.Database and forwards to the overload that takes one.
 * That overload hands the column name and value to the inherited FindByField. The four primary-key
 * methods call FindBySinglePrimaryKey directly.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Abstract base that binds the generic BusinessObjectDAC to this entity type; the concrete
	/// singleton subclass adds its own static wrappers and custom finders on top of these lookups.
	/// </summary>
	public abstract class CfgGroupCfgUserFileSystemObjectDACBase : BusinessObjectDAC<CfgGroupCfgUserFileSystemObjectEntity>
	{
		/// <summary>
		/// initializeLater is only passed on to BusinessObjectDAC; the subclass passes true or
		/// false depending on which of its two creation paths runs.
		/// </summary>
		public CfgGroupCfgUserFileSystemObjectDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// Column names must match the table exactly, and the arguments must follow the entity
		/// constructor's parameter order, since all are positional. CfgGroupID and CfgUserID are
		/// read as nullable Guids, so a row may leave either side empty; every other column is read
		/// as non-nullable. The leading true and ipr.Database go ahead of the column values.
		/// </summary>
		protected override CfgGroupCfgUserFileSystemObjectEntity createObject(IPReader ipr)
		{
			return new CfgGroupCfgUserFileSystemObjectEntity(true, ipr.Database, ipr.GetGuid("CfgGroupCfgUserFileSystemObjectID"), ipr.GetNullableGuid("CfgGroupID"), ipr.GetNullableGuid("CfgUserID"), ipr.GetGuid("FileSystemObjectID"), ipr.GetBool("IsReadAllowed"), ipr.GetBool("IsNewAllowed"), ipr.GetBool("IsChangeAllowed"), ipr.GetBool("IsDeleteAllowed"), ipr.GetBool("IsCreatorRight"), ipr.GetBool("IsChangingRightsAllowed"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Same lookup as FindByPrimaryKey(Guid); both names exist side by side and resolve to one
		/// FindBySinglePrimaryKey call on the default database.
		/// </summary>
		public virtual CfgGroupCfgUserFileSystemObjectEntity FindByCfgGroupCfgUserFileSystemObjectID(Guid cfgGroupCfgUserFileSystemObjectID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgGroupCfgUserFileSystemObjectID);
		}

		/// <summary>
		/// Explicit-database form of the lookup above, for callers working against a database other
		/// than the default.
		/// </summary>
		public virtual CfgGroupCfgUserFileSystemObjectEntity FindByCfgGroupCfgUserFileSystemObjectID(Database database, Guid cfgGroupCfgUserFileSystemObjectID)
		{
			return FindBySinglePrimaryKey(database, cfgGroupCfgUserFileSystemObjectID);
		}

		/// <summary>
		/// Identical in effect to FindByCfgGroupCfgUserFileSystemObjectID(Database, Guid); either
		/// may be used.
		/// </summary>
		public virtual CfgGroupCfgUserFileSystemObjectEntity FindByPrimaryKey(Database database, Guid cfgGroupCfgUserFileSystemObjectID)
		{
			return FindBySinglePrimaryKey(database, cfgGroupCfgUserFileSystemObjectID);
		}

		/// <summary>
		/// Default-database primary-key lookup; equivalent to
		/// FindByCfgGroupCfgUserFileSystemObjectID(Guid).
		/// </summary>
		public virtual CfgGroupCfgUserFileSystemObjectEntity FindByPrimaryKey(Guid cfgGroupCfgUserFileSystemObjectID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgGroupCfgUserFileSystemObjectID);
		}

		/// <summary>
		/// The parameter is Guid? to match the nullable column, so null may be passed through to
		/// FindByField; how null is matched is decided there.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByCfgGroupID(Guid? cfgGroupID)
		{
			return FindByCfgGroupID(DefaultDBEnvironment.Database, cfgGroupID);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByCfgGroupID(Database database, Guid? cfgGroupID)
		{
			// The string literal is the column name handed to FindByField; renaming the column
			// requires changing this literal as well as the read in createObject.
			return FindByField(database, "CfgGroupID", cfgGroupID);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByCfgUserID(Guid? cfgUserID)
		{
			return FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
		}

		/// <summary>
		/// Same pattern as the group lookup: a nullable value for the nullable CfgUserID column,
		/// forwarded with its column name.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByCfgUserID(Database database, Guid? cfgUserID)
		{
			return FindByField(database, "CfgUserID", cfgUserID);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByFileSystemObjectID(Guid fileSystemObjectID)
		{
			return FindByFileSystemObjectID(DefaultDBEnvironment.Database, fileSystemObjectID);
		}

		/// <summary>
		/// Returns a list because many rights rows, one per group or user, can point at the same
		/// file system object.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByFileSystemObjectID(Database database, Guid fileSystemObjectID)
		{
			return FindByField(database, "FileSystemObjectID", fileSystemObjectID);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsReadAllowed(Boolean isReadAllowed)
		{
			return FindByIsReadAllowed(DefaultDBEnvironment.Database, isReadAllowed);
		}

		/// <summary>
		/// Boolean column finders pass the flag as is, so false returns the rows where that
		/// permission is off.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsReadAllowed(Database database, Boolean isReadAllowed)
		{
			return FindByField(database, "IsReadAllowed", isReadAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsNewAllowed(Boolean isNewAllowed)
		{
			return FindByIsNewAllowed(DefaultDBEnvironment.Database, isNewAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsNewAllowed(Database database, Boolean isNewAllowed)
		{
			return FindByField(database, "IsNewAllowed", isNewAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsChangeAllowed(Boolean isChangeAllowed)
		{
			return FindByIsChangeAllowed(DefaultDBEnvironment.Database, isChangeAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsChangeAllowed(Database database, Boolean isChangeAllowed)
		{
			return FindByField(database, "IsChangeAllowed", isChangeAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsDeleteAllowed(Boolean isDeleteAllowed)
		{
			return FindByIsDeleteAllowed(DefaultDBEnvironment.Database, isDeleteAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsDeleteAllowed(Database database, Boolean isDeleteAllowed)
		{
			return FindByField(database, "IsDeleteAllowed", isDeleteAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsCreatorRight(Boolean isCreatorRight)
		{
			return FindByIsCreatorRight(DefaultDBEnvironment.Database, isCreatorRight);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsCreatorRight(Database database, Boolean isCreatorRight)
		{
			return FindByField(database, "IsCreatorRight", isCreatorRight);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsChangingRightsAllowed(Boolean isChangingRightsAllowed)
		{
			return FindByIsChangingRightsAllowed(DefaultDBEnvironment.Database, isChangingRightsAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByIsChangingRightsAllowed(Database database, Boolean isChangingRightsAllowed)
		{
			return FindByField(database, "IsChangingRightsAllowed", isChangingRightsAllowed);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}

		/// <summary>
		/// Filters on the soft-delete flag; the column finders do not exclude deleted rows on their
		/// own, so a caller passes false here to get live rows.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
		{
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		/// <summary>
		/// The full DateTime value is passed unchanged to FindByField, so a caller supplies the
		/// stored timestamp itself, not just a date.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Last of the column finders; like the others, it adds nothing beyond choosing the column
		/// name.
		/// </summary>
		public virtual List<CfgGroupCfgUserFileSystemObjectEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

   	}
}
