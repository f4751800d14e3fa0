using System;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ExecutedActionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ExecutedActionDAC : Base.ExecutedActionDACBase
	{
		private static ExecutedActionDAC _instance = null;

		private ExecutedActionDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ExecutedActionDAC(true);
			}
		}

		public static ExecutedActionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ExecutedActionDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ExecutedActionEntity _executedAction)
		{
			Instance.insert(_executedAction);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ExecutedActionEntity _executedAction)
		{
			Instance.update(_executedAction);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ExecutedActionEntity _executedAction)
		{
			Instance.delete(_executedAction);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ExecutedActionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The actions chosen as valid of the tests that match the filter (person, test suite, performance
		/// filter, profile) and were done on or after the date, newest test first.
		/// </summary>
		public IEnumerable<ExecutedActionEntity> FindExecutedActions(TestExecutedFilter filter, DateTime fromDate)
		{
			IEnumerable<TestExecutedEntity> tests = filter != null && filter.PersonEntity != null
				? TestExecutedDAC.Instance.FindByPersonID(filter.PersonEntity.PersonID)
				: TestExecutedDAC.Instance.FindAll();
			return tests.Where(x => x.DateTime >= fromDate && x.IsInFilter(filter))
				.OrderByDescending(x => x.DateTime)
				.SelectMany(x => x.ValidExecutedActionLstObj)
				.ToList();
		}

		/// <summary>
		/// The valid actions of the person's tests that match the filter, newest test first.
		/// </summary>
		public IEnumerable<ExecutedActionEntity> FindExecutedActionsByPerson(PersonEntity person, TestExecutedFilter filter)
		{
			TestExecutedFilter personFilter = new TestExecutedFilter(filter == null ? null : filter.PerformanceFilter, filter != null && filter.OnlyTestsInProfile,
				filter == null ? null : filter.TestSuite, filter != null && filter.OnlyUseCompletedTests);
			personFilter.PersonEntity = person;
			return FindExecutedActions(personFilter, DateTime.MinValue);
		}

		/// <summary>
		/// Of the person's actions of this kind in the test suite, the one with the highest value of the parameter; null if none has a value.
		/// </summary>
		public ExecutedActionEntity GetExecutedActionWithBestParameterValue(PersonEntity person, TestSuiteEntity testSuite, ActionEntity action, int parameterNumber)
		{
			return bestOf(person, testSuite, action, parameterNumber, false);
		}

		/// <summary>
		/// As GetExecutedActionWithBestParameterValue, among the actions chosen as valid only.
		/// </summary>
		public ExecutedActionEntity GetValidExecutedActionWithBestParameterValue(PersonEntity person, TestSuiteEntity testSuite, ActionEntity action, int parameterNumber)
		{
			return bestOf(person, testSuite, action, parameterNumber, true);
		}

		private ExecutedActionEntity bestOf(PersonEntity person, TestSuiteEntity testSuite, ActionEntity action, int parameterNumber, bool onlyValid)
		{
			if (person == null || testSuite == null || action == null)
				return null;
			return TestExecutedDAC.Instance.FindByPersonAndTestSuite(person, testSuite)
				.SelectMany(x => onlyValid ? x.ValidExecutedActionLstObj : x.ExecutedActionLstObj.ToList())
				.Where(x => x.ActionID == action.ActionID && x.GetParameterValue(parameterNumber).HasValue)
				.OrderByDescending(x => x.GetParameterValue(parameterNumber).Value)
				.FirstOrDefault();
		}
	}
}
