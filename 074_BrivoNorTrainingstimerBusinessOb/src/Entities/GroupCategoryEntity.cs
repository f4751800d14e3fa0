/*
 * Links a group to a category, with the deletion flag and audit stamps. Every constructor only
 * hands its arguments, in order, to GroupCategoryEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.GroupCategory. Own logic goes here; GroupCategoryEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class GroupCategoryEntity : GroupCategoryEntityBase
	{
		public GroupCategoryEntity() : base()
		{
		}

		public GroupCategoryEntity(Database database) : base(database)
		{
		}

		public GroupCategoryEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Both groupID and categoryID are nullable, so a link row may carry only one side or
		/// neither. Being adjacent Guids, they can also be swapped unnoticed.
		/// </summary>
		public GroupCategoryEntity(Database database, Guid groupCategoryID, Guid? groupID, Guid? categoryID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, groupCategoryID, groupID, categoryID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The same arguments, led by the loadingFromDatabase flag, which the base receives
		/// unchanged.
		/// </summary>
		public GroupCategoryEntity(bool loadingFromDatabase, Database database, Guid groupCategoryID, Guid? groupID, Guid? categoryID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, groupCategoryID, groupID, categoryID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Takes any TrtBaseEntity; the base constructor decides what carries over.
		/// </summary>
		public GroupCategoryEntity(TrtBaseEntity _groupCategory) : base(_groupCategory)
		{
		}
	}
}
