/*
 * Gives one shared TrainingsFocusDAC with static data-binding methods. Through TestExecutedDAC, it
 * also finds the training focuses that a person's tests used within a time frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TrainingsFocusEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TrainingsFocusDAC : Base.TrainingsFocusDACBase
	{
		private static TrainingsFocusDAC _instance = null;

		private TrainingsFocusDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TrainingsFocusDAC(true);
			}
		}

		public static TrainingsFocusDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TrainingsFocusDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TrainingsFocusEntity _trainingsFocus)
		{
			Instance.insert(_trainingsFocus);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TrainingsFocusEntity _trainingsFocus)
		{
			Instance.update(_trainingsFocus);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TrainingsFocusEntity _trainingsFocus)
		{
			Instance.delete(_trainingsFocus);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TrainingsFocusEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The training focuses of the person's tests executed in [from, to), oldest test first.
		/// </summary>
		public List<TrainingsFocusEntity> FindByPersonAnTimeFrame(BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity person, DateTime from, DateTime to)
		{
			List<TrainingsFocusEntity> result = new List<TrainingsFocusEntity>();
			if (person == null) return result;
			// The tests come newest first, and each new focus is put at the front, so the list
			// ends up oldest first by each focus's newest use. For example, tests on day 3 with A,
			// day 2 with B and day 1 with A give [A], then [B, A], and day 1 is skipped because A
			// is already in the list. The frame includes from and excludes to, tests without a
			// focus object are skipped, and a null person gives an empty list.
			foreach (TestExecutedEntity test in TestExecutedDAC.Instance.FindTestsWithTrainingFocusSorted(person))
				if (test.DateTime >= from && test.DateTime < to && test.TrainingsFocusObj != null && !result.Contains(test.TrainingsFocusObj))
					result.Insert(0, test.TrainingsFocusObj);
			return result;
		}
	}
}
