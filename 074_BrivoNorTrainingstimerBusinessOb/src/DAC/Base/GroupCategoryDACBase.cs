/*
 * Reads rows of the group-category table, each holding a GroupID and a CategoryID, into
 * GroupCategoryEntity objects. It looks them up by key or by either link column. BusinessObjectDAC
 * runs the queries and createObject builds one entity per row. Every overload without a Database
 * argument forwards DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Trt.GroupCategory (entity GroupCategoryEntity).
	/// </summary>
	public abstract class GroupCategoryDACBase : BusinessObjectDAC<GroupCategoryEntity>
	{
		public GroupCategoryDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override GroupCategoryEntity createObject(IPReader ipr)
		{
			// GroupID and CategoryID both go through GetNullableGuid, so a row may carry only one
			// of the two links, or neither.
			return new GroupCategoryEntity(true, ipr.Database,
				ipr.GetGuid("GroupCategoryID"),
				ipr.GetNullableGuid("GroupID"),
				ipr.GetNullableGuid("CategoryID"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Interchangeable with FindByPrimaryKey; both resolve the key through
		/// FindBySinglePrimaryKey.
		/// </summary>
		public virtual GroupCategoryEntity FindByGroupCategoryID(Guid groupCategoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groupCategoryID);
		}

		public virtual GroupCategoryEntity FindByGroupCategoryID(Database database, Guid groupCategoryID)
		{
			return FindBySinglePrimaryKey(database, groupCategoryID);
		}

		public virtual GroupCategoryEntity FindByPrimaryKey(Guid groupCategoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groupCategoryID);
		}

		public virtual GroupCategoryEntity FindByPrimaryKey(Database database, Guid groupCategoryID)
		{
			return FindBySinglePrimaryKey(database, groupCategoryID);
		}

		/// <summary>
		/// Returns a list because many rows can share one GroupID. The argument is a Guid? to match
		/// the nullable column.
		/// </summary>
		public virtual List<GroupCategoryEntity> FindByGroupID(Guid? groupID)
		{
			return FindByGroupID(DefaultDBEnvironment.Database, groupID);
		}

		public virtual List<GroupCategoryEntity> FindByGroupID(Database database, Guid? groupID)
		{
			return FindByField(database, "GroupID", groupID);
		}

		/// <summary>
		/// Mirrors FindByGroupID, but filters on the "CategoryID" column.
		/// </summary>
		public virtual List<GroupCategoryEntity> FindByCategoryID(Guid? categoryID)
		{
			return FindByCategoryID(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual List<GroupCategoryEntity> FindByCategoryID(Database database, Guid? categoryID)
		{
			return FindByField(database, "CategoryID", categoryID);
		}
	}
}
