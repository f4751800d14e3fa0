/*
 * Turns rows read through an IPReader into FolderEntity objects and finds folders by each of their
 * stored columns. createObject copies the row's eleven columns, addressed by the name constants in
 * FolderEntityInfo, into the entity constructor. Every lookup comes in two forms: one takes a
 * Database, and the other uses DefaultDBEnvironment.Database, read at call time. The key lookups
 * hand the folder id to the inherited FindBySinglePrimaryKey and return one entity. The column
 * lookups hand a column name and a value to FindByField and return a list.
 */
using System;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Info;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Abstract, so it is used through a subclass such as FolderDAC; every finder is virtual, so a
	/// subclass can replace single lookups.
	/// </summary>
	public abstract class FolderDACBase : BusinessObjectDAC<FolderEntity>
	{
		/// <summary>
		/// initializeLater is only passed on to BusinessObjectDAC, which decides what it delays.
		/// </summary>
		public FolderDACBase(bool initializeLater) : base(initializeLater) { }
		/// <summary>
		/// Builds one entity from the current reader row. The arguments are positional, so their
		/// order must match the FolderEntity constructor, and adding or moving a column means
		/// changing both. FolderEntityInfo.PropertiesList lists the same eleven names in the same
		/// order. The leading true and the reader's Database are handed on unchanged.
		/// </summary>
		protected override FolderEntity createObject(IPReader ipr)
		{
			return new FolderEntity(true,
				ipr.Database,
				ipr.GetGuid(Info.FolderEntityInfo.FOLDERID),
				ipr.GetGuid(Info.FolderEntityInfo.FILESYSTEMOBJECTID),
				ipr.GetGuid(Info.FolderEntityInfo.CFGTABLEDEFINITIONID),
				ipr.GetString(Info.FolderEntityInfo.NAME),
				ipr.GetBool(Info.FolderEntityInfo.ISEXPANDED),
				ipr.GetBool(Info.FolderEntityInfo.ISINHERITED),
				ipr.GetBool(Info.FolderEntityInfo.OBJECTISDELETED),
				ipr.GetDateTime(Info.FolderEntityInfo.OBJECTCREATEDDATETIME),
				ipr.GetGuid(Info.FolderEntityInfo.OBJECTCREATEDUSERID),
				ipr.GetDateTime(Info.FolderEntityInfo.OBJECTCHANGEDDATETIME),
				ipr.GetGuid(Info.FolderEntityInfo.OBJECTCHANGEDUSERID)
			);
		}
		/// <summary>
		/// FindByFolderID and FindByPrimaryKey do the same thing here: both give the folder id
		/// straight to FindBySinglePrimaryKey. Because FindByFolderID does not go through
		/// FindByPrimaryKey, a subclass override of FindByPrimaryKey leaves FindByFolderID
		/// unaffected.
		/// </summary>
		public virtual FolderEntity FindByFolderID(Guid folderID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, folderID);
		}
		public virtual FolderEntity FindByFolderID(Database database, Guid folderID)
		{
			return FindBySinglePrimaryKey(database, folderID);
		}
		public virtual FolderEntity FindByPrimaryKey(Database database, Guid folderID)
		{
			return FindBySinglePrimaryKey(database, folderID);
		}
		public virtual FolderEntity FindByPrimaryKey(Guid folderID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, folderID);
		}
		/// <summary>
		/// Column lookups return a List because several rows can share a value. Each one passes the
		/// column name constant and the value to FindByField, and the matching rules are those of
		/// FindByField.
		/// </summary>
		public virtual System.Collections.Generic.List<FolderEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
		{
			return FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
		{
			return base.FindByField(database, FolderEntityInfo.CFGTABLEDEFINITIONID, cfgTableDefinitionID);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByName(Database database, string name)
		{
			return base.FindByField(database, FolderEntityInfo.NAME, name);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByIsExpanded(bool isExpanded)
		{
			return FindByIsExpanded(DefaultDBEnvironment.Database, isExpanded);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByIsExpanded(Database database, bool isExpanded)
		{
			return base.FindByField(database, FolderEntityInfo.ISEXPANDED, isExpanded);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByIsInherited(bool isInherited)
		{
			return FindByIsInherited(DefaultDBEnvironment.Database, isInherited);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByIsInherited(Database database, bool isInherited)
		{
			return base.FindByField(database, FolderEntityInfo.ISINHERITED, isInherited);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}
		/// <summary>
		/// This filters on the stored ObjectIsDeleted value. Passing false lists the rows not
		/// flagged as deleted, and passing true lists the flagged ones.
		/// </summary>
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			return base.FindByField(database, FolderEntityInfo.OBJECTISDELETED, objectIsDeleted);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		/// <summary>
		/// The DateTime is passed exactly as given. A row only matches if the value agrees with the
		/// time as the database stored it, including its precision.
		/// </summary>
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			return base.FindByField(database, FolderEntityInfo.OBJECTCREATEDDATETIME, objectCreatedDateTime);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return base.FindByField(database, FolderEntityInfo.OBJECTCREATEDUSERID, objectCreatedUserID);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return base.FindByField(database, FolderEntityInfo.OBJECTCHANGEDDATETIME, objectChangedDateTime);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}
		public virtual System.Collections.Generic.List<FolderEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return base.FindByField(database, FolderEntityInfo.OBJECTCHANGEDUSERID, objectChangedUserID);
		}
	}
}
