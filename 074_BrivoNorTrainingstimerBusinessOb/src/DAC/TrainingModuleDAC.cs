using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TrainingModuleEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TrainingModuleDAC : Base.TrainingModuleDACBase
	{
		private static TrainingModuleDAC _instance = null;

		private TrainingModuleDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TrainingModuleDAC(true);
			}
		}

		public static TrainingModuleDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TrainingModuleDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TrainingModuleEntity _trainingModule)
		{
			Instance.insert(_trainingModule);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TrainingModuleEntity _trainingModule)
		{
			Instance.update(_trainingModule);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TrainingModuleEntity _trainingModule)
		{
			Instance.delete(_trainingModule);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TrainingModuleEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The training module templates for the module chooser, ordered by name. searchTerm null
		/// or empty: no filter, else the name contains it (case ignored); empty category or
		/// subcategory lists: no filter, else the module's category is listed or one of its
		/// exercise parameters has a listed subcategory; exerciseID and trainingTypeID null: no
		/// filter; isUsedTrainingModule true: only modules the calendar resource has no
		/// appointment of, false: only modules it has, null: no filter; onlyOwnTrainingModules:
		/// only modules the current user created.
		/// </summary>
		public List<TrainingModuleEntity> FindTrainingModules(string searchTerm, List<CategoryEntity> categories, List<SubCategoryEntity> subCategories,
			Guid? exerciseID, Guid? trainingTypeID, bool? isUsedTrainingModule, Guid calendarResourceID, bool onlyOwnTrainingModules)
		{
			HashSet<Guid> usedModuleIDs = null;
			if (isUsedTrainingModule.HasValue)
			{
				usedModuleIDs = new HashSet<Guid>();
				foreach (TrainingModuleAppointmentEntity tma in TrainingModuleAppointmentDAC.Instance.FindAll())
					if (tma.CalendarResourceID == calendarResourceID && tma.TrainingModuleID.HasValue) usedModuleIDs.Add(tma.TrainingModuleID.Value);
			}
			Guid currentUserID = onlyOwnTrainingModules ? BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgUserID : Guid.Empty;

			List<TrainingModuleEntity> result = new List<TrainingModuleEntity>();
			foreach (TrainingModuleEntity module in FindAll())
			{
				if (module.ObjectIsDeleted) continue;
				if (!string.IsNullOrEmpty(searchTerm) && (module.Name == null || module.Name.IndexOf(searchTerm, StringComparison.OrdinalIgnoreCase) < 0)) continue;
				if (categories != null && categories.Count > 0 && !categories.Exists(c => c.CategoryID == module.CategoryID)) continue;
				if (subCategories != null && subCategories.Count > 0 && !module.ExerciseParameterLstObj.InnerList.Exists(p => subCategories.Exists(s => s.SubCategoryID == p.SubCategoryID))) continue;
				if (exerciseID.HasValue && !module.ExerciseParameterLstObj.InnerList.Exists(p => p.ExerciseID == exerciseID.Value)) continue;
				if (trainingTypeID.HasValue && module.TrainingTypeID != trainingTypeID) continue;
				if (usedModuleIDs != null && usedModuleIDs.Contains(module.TrainingModuleID) == isUsedTrainingModule.Value) continue;
				if (onlyOwnTrainingModules && module.ObjectCreatedUserID != currentUserID) continue;
				result.Add(module);
			}
			result.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCulture));
			return result;
		}
	
		/// <summary>
		/// Another training module of the category with the same name, or null.
		/// </summary>
		public TrainingModuleEntity FindWithDuplicateName(Guid trainingModuleID, Guid categoryID, string name)
		{
			ComplexFinder finder = new ComplexFinder();
			finder.AddSingleField(ELogicType.And, TrainingModuleEntityInfo.TRAININGMODULEIDFULL, ECompareType.NotEquals, trainingModuleID);
			finder.AddSingleField(ELogicType.And, TrainingModuleEntityInfo.CATEGORYIDFULL, categoryID);
			finder.AddSingleField(ELogicType.And, TrainingModuleEntityInfo.NAMEFULL, name);
			List<TrainingModuleEntity> result = Find(finder);
			return result.Count > 0 ? result[0] : null;
		}
	
		/// <summary>
		/// The training modules whose name contains the given text.
		/// </summary>
		public List<TrainingModuleEntity> FindWithDuplicateNameLike(string name)
		{
			return Find(new ComplexFinder(TrainingModuleEntityInfo.NAMEFULL, ECompareType.Like, "%" + name + "%"));
		}
	}
}
