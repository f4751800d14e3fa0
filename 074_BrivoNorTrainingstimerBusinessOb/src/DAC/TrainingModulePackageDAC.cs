/*
 * Provides one shared data-access object for training module packages. It also exposes static
 * insert, update, delete and select entry points, which data-bound controls can find through the
 * DataObject attributes. The object is created on first use of Instance, or earlier through
 * CreateInstanceWithoutInitialization, and registers itself with DatabaseManager. Each static
 * method forwards to that object's inherited methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TrainingModulePackageEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TrainingModulePackageDAC : Base.TrainingModulePackageDACBase
	{
		private static TrainingModulePackageDAC _instance = null;

		private TrainingModulePackageDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// If Instance has already created the object, this does nothing. Otherwise the object made
		/// here, with true passed to the base constructor, is the one Instance returns from then
		/// on.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TrainingModulePackageDAC(true);
			}
		}

		public static TrainingModulePackageDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TrainingModulePackageDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TrainingModulePackageEntity _trainingModulePackage)
		{
			Instance.insert(_trainingModulePackage);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TrainingModulePackageEntity _trainingModulePackage)
		{
			Instance.update(_trainingModulePackage);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TrainingModulePackageEntity _trainingModulePackage)
		{
			Instance.delete(_trainingModulePackage);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TrainingModulePackageEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
