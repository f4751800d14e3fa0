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
