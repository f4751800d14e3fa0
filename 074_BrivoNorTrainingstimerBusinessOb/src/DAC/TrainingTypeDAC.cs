/*
 * Holds a single data-access object for training types, created lazily and registered with
 * DatabaseManager. The static Insert, Update, Delete and FindAllStatic methods, marked for data
 * binding, each forward to that shared object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TrainingTypeEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TrainingTypeDAC : Base.TrainingTypeDACBase
	{
		private static TrainingTypeDAC _instance = null;

		private TrainingTypeDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TrainingTypeDAC(true);
			}
		}

		/// <summary>
		/// The first read creates the instance with false passed to the base constructor, unless
		/// CreateInstanceWithoutInitialization ran before. Every later read returns that same
		/// object.
		/// </summary>
		public static TrainingTypeDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TrainingTypeDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TrainingTypeEntity _trainingType)
		{
			Instance.insert(_trainingType);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TrainingTypeEntity _trainingType)
		{
			Instance.update(_trainingType);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TrainingTypeEntity _trainingType)
		{
			Instance.delete(_trainingType);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TrainingTypeEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
