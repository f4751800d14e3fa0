/*
 * TestconfigDAC is the shared data access object for TestconfigEntity, derived from
 * TestconfigDACBase. Its private constructor passes the delayed-initialization flag to the base
 * and registers the object with DatabaseManager. CreateInstanceWithoutInitialization and Instance
 * both create it only while _instance is null. The static DataObject methods forward inserts,
 * updates, deletes and FindAll to it.
 */
namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using BrivoNor.MLD_old.BusinessObjects.DAC.Base;
	using BrivoNor.MLD_old.BusinessObjects.Entities;

	/// <summary>
	/// DataAccessClass for Database-Table Testconfig.
	/// </summary>
	[DataObject(true)]
	public class TestconfigDAC: TestconfigDACBase
	{
		#region Singleton & Ctor

        private TestconfigDAC(bool initializeLater) : base(initializeLater)
        {
            // Registering here ties the DatabaseManager entry for TestconfigEntity to this
            // instance.
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<TestconfigEntity>(this);
        }

        /// <summary>
        /// Creates the instance with delayed initialization
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if(_instance == null)
            {
                _instance = new TestconfigDAC(true);
            }
        }

		public static TestconfigDAC Instance
		{
			get
			{
				if(_instance == null)
                {
					_instance = new TestconfigDAC(false);
                }
				return _instance;
			}
		}

		#endregion Singleton & Ctor

		#region Insert, Update, Delete and FindAll Methods

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TestconfigEntity _testconfig)
        {
			Instance.insert(_testconfig);
        }
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TestconfigEntity _testconfig)
        {
			Instance.update(_testconfig);
        }
		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TestconfigEntity _testconfig)
        {
			Instance.delete(_testconfig);
        }
		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TestconfigEntity> FindAllStatic()
        {
            // Returns the list from the base FindAll as is, creating the instance first if needed.
            return (Instance.FindAll());
        }

		#endregion Insert, Update and Delete Methods

		private static TestconfigDAC _instance = null;
	}
}
