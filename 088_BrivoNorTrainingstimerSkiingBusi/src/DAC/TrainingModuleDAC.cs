/*
 * Holds the one TrainingModuleDAC in _instance and offers static Insert, Update, Delete and
 * FindAllStatic for data binding, each forwarding to that instance. The private constructor
 * registers the object with DatabaseManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC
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

		/// <summary>
		/// DoInitialisation sets up this DAC last, after the other Skiing DACs, by calling this
		/// deferred creation and then running initDAC on Instance.
		/// </summary>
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
					// This is reached only when no instance exists yet; it then builds one with
					// initializeLater set to false.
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
	}
}
