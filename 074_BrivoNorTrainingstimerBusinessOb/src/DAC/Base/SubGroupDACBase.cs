/*
 * Reads rows of the subgroup table into SubGroupEntity objects. It looks them up by key, by parent
 * group or by name. BusinessObjectDAC performs each query and createObject maps one row per
 * entity. The overloads without a Database argument supply DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Trt.SubGroup (entity SubGroupEntity).
	/// </summary>
	public abstract class SubGroupDACBase : BusinessObjectDAC<SubGroupEntity>
	{
		public SubGroupDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override SubGroupEntity createObject(IPReader ipr)
		{
			// GroupID is required and JumpConfigurationID nullable. Here the audit columns sit
			// between Name and the later CalendarResourceID, ResourceTypeID, CfgMenuActionID,
			// ActionName, Parameter, Title and Picture columns. That order must match the
			// SubGroupEntity constructor.
			return new SubGroupEntity(true, ipr.Database,
				ipr.GetGuid("SubGroupID"),
				ipr.GetGuid("GroupID"),
				ipr.GetNullableGuid("JumpConfigurationID"),
				ipr.GetString("Name"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetInt("ResourceTypeID"),
				ipr.GetGuid("CfgMenuActionID"),
				ipr.GetString("ActionName"),
				ipr.GetString("Parameter"),
				ipr.GetString("Title"),
				ipr.GetBlob("Picture"));
		}

		/// <summary>
		/// Same as FindByPrimaryKey; both reach FindBySinglePrimaryKey.
		/// </summary>
		public virtual SubGroupEntity FindBySubGroupID(Guid subGroupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, subGroupID);
		}

		public virtual SubGroupEntity FindBySubGroupID(Database database, Guid subGroupID)
		{
			return FindBySinglePrimaryKey(database, subGroupID);
		}

		public virtual SubGroupEntity FindByPrimaryKey(Guid subGroupID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, subGroupID);
		}

		public virtual SubGroupEntity FindByPrimaryKey(Database database, Guid subGroupID)
		{
			return FindBySinglePrimaryKey(database, subGroupID);
		}

		/// <summary>
		/// A plain Guid, since GroupID is read as non-nullable. It returns all subgroups of that
		/// group.
		/// </summary>
		public virtual List<SubGroupEntity> FindByGroupID(Guid groupID)
		{
			return FindByGroupID(DefaultDBEnvironment.Database, groupID);
		}

		public virtual List<SubGroupEntity> FindByGroupID(Database database, Guid groupID)
		{
			return FindByField(database, "GroupID", groupID);
		}

		/// <summary>
		/// Returns a list, so duplicate names are allowed by this code. The string goes to
		/// FindByField as given.
		/// </summary>
		public virtual List<SubGroupEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		public virtual List<SubGroupEntity> FindByName(Database database, string name)
		{
			return FindByField(database, "Name", name);
		}
	}
}
