/*
 * Keeps one shared ExerciseDAC in a static field. The startup sequence creates it uninitialized,
 * or Instance creates it on first use. The static Insert, Update, Delete and FindAllStatic forward
 * to the inherited instance methods, and DataObjectMethod marks them as the default operations for
 * data-binding tools. Every new instance registers with DatabaseManager. FindWithMatchingName adds
 * a substring search on the exercise name.
 */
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
	/// Data access for ExerciseEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ExerciseDAC : Base.ExerciseDACBase
	{
		private static ExerciseDAC _instance = null;

		private ExerciseDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			// Only builds an object when none exists, so a later call keeps the first object and
			// its flag.
			if (_instance == null)
			{
				_instance = new ExerciseDAC(true);
			}
		}

		public static ExerciseDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ExerciseDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ExerciseEntity _exercise)
		{
			Instance.insert(_exercise);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ExerciseEntity _exercise)
		{
			Instance.update(_exercise);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ExerciseEntity _exercise)
		{
			Instance.delete(_exercise);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ExerciseEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The exercises whose name contains the given text.
		/// </summary>
		public List<ExerciseEntity> FindWithMatchingName(string name)
		{
			// The text is wrapped in % on both sides: "Run" becomes "%Run%" and finds "Interval
			// Run". A null name concatenates as empty text and gives "%%".
			return Find(new ComplexFinder(ExerciseEntityInfo.NAMEFULL, ECompareType.Like, "%" + name + "%"));
		}
	}
}
