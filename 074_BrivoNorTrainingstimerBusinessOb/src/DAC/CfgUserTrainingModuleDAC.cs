/*
 * Holds one lazily built CfgUserTrainingModuleDAC with static data-binding wrappers, and adds
 * lookups of a single user-to-module link. Both findbyCfgUserAndTrainingModule overloads load all
 * of the user's links with FindByCfgUserID and scan them in memory for a matching
 * TrainingModuleID. They differ only in which ID of the passed module they compare against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for CfgUserTrainingModuleEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class CfgUserTrainingModuleDAC : Base.CfgUserTrainingModuleDACBase
	{
		private static CfgUserTrainingModuleDAC _instance = null;

		private CfgUserTrainingModuleDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new CfgUserTrainingModuleDAC(true);
			}
		}

		public static CfgUserTrainingModuleDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CfgUserTrainingModuleDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgUserTrainingModuleEntity _cfgUserTrainingModule)
		{
			Instance.insert(_cfgUserTrainingModule);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgUserTrainingModuleEntity _cfgUserTrainingModule)
		{
			Instance.update(_cfgUserTrainingModule);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgUserTrainingModuleEntity _cfgUserTrainingModule)
		{
			Instance.delete(_cfgUserTrainingModule);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgUserTrainingModuleEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The entry that links the user to the training module (a favourite), or null.
		/// </summary>
		public CfgUserTrainingModuleEntity findbyCfgUserAndTrainingModule(CfgUserEntity cfgUser, TrainingModuleEntity trainingModule)
		{
			// cfgUser must not be null, since its CfgUserID is read before the query, while
			// trainingModule is dereferenced only once the user has at least one link. The first
			// match in the returned list wins.
			foreach (CfgUserTrainingModuleEntity cfgUserTrainingModule in FindByCfgUserID(cfgUser.CfgUserID))
			{
				if (cfgUserTrainingModule.TrainingModuleID == trainingModule.TrainingModuleID)
					return cfgUserTrainingModule;
			}
			return null;
		}

		/// <summary>
		/// The user's favourite link of a template chosen from the common list (same ID as its module).
		/// </summary>
		public CfgUserTrainingModuleEntity findbyCfgUserAndTrainingModule(CfgUserEntity cfgUser, TrainingModuleCommonEntity trainingModule)
		{
			foreach (CfgUserTrainingModuleEntity cfgUserTrainingModule in FindByCfgUserID(cfgUser.CfgUserID))
			{
				// Compares the link's TrainingModuleID with the common entity's
				// TrainingModuleCommonID, so a link is found only where those two IDs hold the
				// same value.
				if (cfgUserTrainingModule.TrainingModuleID == trainingModule.TrainingModuleCommonID)
					return cfgUserTrainingModule;
			}
			// Also null when the user has no links at all.
			return null;
		}
	}
}
