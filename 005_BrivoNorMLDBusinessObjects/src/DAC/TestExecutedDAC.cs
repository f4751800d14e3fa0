using System;
using BrivoNor.Datenbank;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TestExecutedEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TestExecutedDAC : Base.TestExecutedDACBase
	{
		private static TestExecutedDAC _instance = null;

		private TestExecutedDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TestExecutedDAC(true);
			}
		}

		public static TestExecutedDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TestExecutedDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TestExecutedEntity _testExecuted)
		{
			Instance.insert(_testExecuted);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TestExecutedEntity _testExecuted)
		{
			Instance.update(_testExecuted);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TestExecutedEntity _testExecuted)
		{
			Instance.delete(_testExecuted);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TestExecutedEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The tests of the person in the test suite, newest first (both must be given).
		/// </summary>
		public IEnumerable<TestExecutedEntity> FindByPersonAndTestSuite(PersonEntity person, TestSuiteEntity testSuite)
		{
			if (person == null || testSuite == null)
				return new TestExecutedEntity[0];
			return FindByPersonID(person.PersonID).Where(x => x.TestSuiteID == testSuite.TestSuiteID).OrderByDescending(x => x.DateTime).ToList();
		}

		/// <summary>
		/// The completed (valid) tests of the person, newest first.
		/// </summary>
		public List<TestExecutedEntity> FindCompletedTestsByPerson(PersonEntity person)
		{
			if (person == null)
				return new List<TestExecutedEntity>();
			return FindByPersonID(person.PersonID).Where(x => x.IsValid == true).OrderByDescending(x => x.DateTime).ToList();
		}

		/// <summary>
		/// The newest test of the person that has a training focus, null if there is none.
		/// </summary>
		public TestExecutedEntity FindLastWithTrainingFocus(PersonEntity person)
		{
			if (person == null)
				return null;
			return FindByPersonID(person.PersonID).Where(x => x.TrainingsFocusID.HasValue).OrderByDescending(x => x.DateTime).FirstOrDefault();
		}

		/// <summary>
		/// The tests of the persons of the subgroup done from the first to the second date (both included), newest first.
		/// </summary>
		public List<TestExecutedEntity> FindBySubGroupToday(SubGroupEntity subGroup, DateTime from, DateTime to)
		{
			List<TestExecutedEntity> result = new List<TestExecutedEntity>();
			if (subGroup == null)
				return result;
			foreach (PersonSubGroupEntity member in subGroup.PersonSubGroupLstObj)
				result.AddRange(FindByPersonID(member.PersonID).Where(x => x.DateTime >= from && x.DateTime <= to));
			return result.OrderByDescending(x => x.DateTime).ToList();
		}

		/// <summary>
		/// The test of the person done at the given time in the database, null if there is none.
		/// </summary>
		public TestExecutedEntity FindTestExecuted(PersonEntity person, DateTime dateTime, Database database)
		{
			if (person == null)
				return null;
			return FindByPersonID(database, person.PersonID).FirstOrDefault(x => x.DateTime == dateTime);
		}

		/// <summary>
		/// Writes the tests with their executed actions to an MLD export file (binary serialized list).
		/// </summary>
		public void ExportToFile(List<TestExecutedEntity> testExecutedEntityLst, string fileName)
		{
			foreach (TestExecutedEntity test in testExecutedEntityLst)
				test.ExecutedActionLstObj.ToString();
			using (FileStream stream = new FileStream(fileName, FileMode.Create))
			{
				new BinaryFormatter().Serialize(stream, testExecutedEntityLst);
			}
		}

		/// <summary>
		/// Reads an MLD export file (ExportToFile) and inserts its tests with their executed actions; tests
		/// already in the database (same key) are left as they are. Every person of the file must exist,
		/// otherwise nothing is imported. Returns the number of imported tests.
		/// </summary>
		public int ImportFromFile(string fileName)
		{
			List<TestExecutedEntity> testExecutedEntityLst;
			using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				testExecutedEntityLst = (List<TestExecutedEntity>)new BinaryFormatter().Deserialize(stream);
			}
			Database database = DefaultDBEnvironment.Database;
			foreach (TestExecutedEntity test in testExecutedEntityLst)
			{
				if (BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonDAC.Instance.FindByPrimaryKey(database, test.PersonID) == null)
					throw new InvalidOperationException("The person " + test.PersonID + " of the test of " + test.DateTime + " does not exist in this database.");
			}
			int imported = 0;
			foreach (TestExecutedEntity test in testExecutedEntityLst)
			{
				if (FindByPrimaryKey(database, test.TestExecutedID) != null)
					continue;
				List<ExecutedActionEntity> executedActions = test.ExecutedActionLstObj.ToList();
				CopyToNewDatabase(test, database);
				foreach (ExecutedActionEntity executedAction in executedActions)
					ExecutedActionDAC.Instance.CopyToNewDatabase(executedAction, database);
				imported++;
			}
			return imported;
		}

		/// <summary>
		/// The tests of the person that have a training focus, newest first.
		/// </summary>
		public List<TestExecutedEntity> FindTestsWithTrainingFocusSorted(PersonEntity person)
		{
			if (person == null)
				return new List<TestExecutedEntity>();
			return FindByPersonID(person.PersonID).Where(x => x.TrainingsFocusID.HasValue).OrderByDescending(x => x.DateTime).ToList();
		}
	}
}
