/*
 * Keeps one shared ExerciseParameterDAC per process and exposes insert, update, delete and
 * find-all as static methods marked for data binding, each going through Instance. The instance is
 * built either with initialization deferred, by CreateInstanceWithoutInitialization, or
 * initialized, by the first read of Instance; whichever runs first decides, and the other reuses
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC
{
	/// <summary>
	/// Data access for ExerciseParameterEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ExerciseParameterDAC : Base.ExerciseParameterDACBase
	{
		private static ExerciseParameterDAC _instance = null;

		/// <summary>
		/// Each construction registers itself with DatabaseManager; the null checks below allow
		/// only one construction.
		/// </summary>
		private ExerciseParameterDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ExerciseParameterDAC(true);
			}
		}

		public static ExerciseParameterDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ExerciseParameterDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ExerciseParameterEntity _exerciseParameter)
		{
			Instance.insert(_exerciseParameter);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ExerciseParameterEntity _exerciseParameter)
		{
			Instance.update(_exerciseParameter);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ExerciseParameterEntity _exerciseParameter)
		{
			Instance.delete(_exerciseParameter);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ExerciseParameterEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
