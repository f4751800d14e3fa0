/*
 * Reads rows of the group table into GroupEntity objects and looks them up by key or by name.
 * createObject maps each row that BusinessObjectDAC returns. Each overload without a Database
 * argument forwards DefaultDBEnvironment.Database to its twin.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Group (entity GroupEntity).
	/// </summary>
	public abstract class GroupDACBase : BusinessObjectDAC<GroupEntity>
	{
		public GroupDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override GroupEntity createObject(IPReader ipr)
		{
			// Here the audit columns come before ReferenceValue and the menu columns
			// (CfgMenuNodeID through Picture). That order must follow the GroupEntity constructor,
			// whatever the table order is. Picture is read with GetBlob, and ParentCfgMenuNodeID
			// and CfgMenuActionID may be null.
			return new GroupEntity(true, ipr.Database,
				ipr.GetGuid("GroupID"),
				ipr.GetString("Name"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetDecimal("ReferenceValue"),
				ipr.GetGuid("CfgMenuNodeID"),
				ipr.GetNullableGuid("ParentCfgMenuNodeID"),
				ipr.GetNullableGuid("CfgMenuActionID"),
				ipr.GetInt("SequenceNumber"),
				ipr.GetBool("IsActive"),
				ipr.GetBool("IsExpanded"),
				ipr.GetString("Title"),
				ipr.GetBlob("Picture"));
		}

		/// <summary>
		/// Same as FindByPrimaryKey; both reach FindBySinglePrimaryKey with the default database.
		/// </summary>
		public virtual GroupEntity FindByGroupID(Guid groupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groupID);
		}

		public virtual GroupEntity FindByGroupID(Database database, Guid groupID)
		{
			return FindBySinglePrimaryKey(database, groupID);
		}

		public virtual GroupEntity FindByPrimaryKey(Guid groupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groupID);
		}

		public virtual GroupEntity FindByPrimaryKey(Database database, Guid groupID)
		{
			return FindBySinglePrimaryKey(database, groupID);
		}

		/// <summary>
		/// Returns a list, so the code does not treat Name as unique. The string is passed to
		/// FindByField as given.
		/// </summary>
		public virtual List<GroupEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		public virtual List<GroupEntity> FindByName(Database database, string name)
		{
			return FindByField(database, "Name", name);
		}
	}
}
