/*
 * Holds one lazily built CategoryDAC with static data-binding wrappers, and adds
 * FindByCalendarResource, which narrows the categories to those assigned to the resource's groups.
 * That method resolves the resource's real form and gathers group IDs from a subgroup or from a
 * person's subgroups. It then collects the categories that GroupCategoryDAC links to those groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for CategoryEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class CategoryDAC : Base.CategoryDACBase
	{
		private static CategoryDAC _instance = null;

		private CategoryDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new CategoryDAC(true);
			}
		}

		public static CategoryDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CategoryDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CategoryEntity _category)
		{
			Instance.insert(_category);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CategoryEntity _category)
		{
			Instance.update(_category);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CategoryEntity _category)
		{
			Instance.delete(_category);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CategoryEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The categories assigned (GroupCategory) to the groups of the resource: the group of a
		/// subgroup, the groups of the subgroups of a person. Without any assignment all
		/// categories are available.
		/// </summary>
		public List<CategoryEntity> FindByCalendarResource(CalendarResourceEntity calendarResource)
		{
			List<Guid> groupIDs = new List<Guid>();
			// A null resource leaves realCalendarResource null, so neither type test below matches
			// and the method ends in FindAll.
			CalendarResourceEntity realCalendarResource = calendarResource == null ? null : calendarResource.RealCalendarResource;
			if (realCalendarResource is SubGroupEntity)
			{
				groupIDs.Add(((SubGroupEntity)realCalendarResource).GroupID);
			}
			else if (realCalendarResource is PersonEntity)
			{
				// For example, a person in subgroups A and B of group G1 and subgroup C of group
				// G2 gives groupIDs [G1, G2]. Subgroups whose SubGroupObj is null are skipped.
				foreach (PersonSubGroupEntity personSubGroup in ((PersonEntity)realCalendarResource).PersonSubGroupLstObj)
				{
					SubGroupEntity subGroup = personSubGroup.SubGroupObj;
					if (subGroup != null && !groupIDs.Contains(subGroup.GroupID)) groupIDs.Add(subGroup.GroupID);
				}
			}
			List<CategoryEntity> result = new List<CategoryEntity>();
			foreach (Guid groupID in groupIDs)
			{
				foreach (GroupCategoryEntity groupCategory in GroupCategoryDAC.Instance.FindByGroupID(groupID))
				{
					CategoryEntity category = groupCategory.CategoryObj;
					// Contains uses the entity's equality, so a category linked to several of the
					// groups is listed once.
					if (category != null && !result.Contains(category)) result.Add(category);
				}
			}
			// An empty result falls back to every category. This happens with no groups, with
			// groups that have no assignments, or when every link has a null CategoryObj.
			return result.Count > 0 ? result : FindAll();
		}
	}
}
