/*
 * Provides the singleton data-access object for test suite parameter entities; all data operations
 * come from the base class. The instance is created lazily, either with initialization deferred
 * through CreateInstanceWithoutInitialization or normally through Instance, and whichever runs
 * first fixes that choice. Creation registers the object with the shared DatabaseManager. Static
 * Insert, Update, Delete and FindAllStatic forward to the singleton so designer data binding can
 * use them.
 */
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Info;
using System.Collections.Generic;

// Headers End

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	[System.ComponentModel.DataObjectAttribute(true)] // So that the ObjectDataSourceDesigner recognizes this class as a data object
	public class TestSuiteParameterDAC : TestSuiteParameterDACBase
	{
		#region Constructor

		/// <summary>
		/// Private, so only the two static entry points create it; registration for
		/// TestSuiteParameterEntity happens here.
		/// </summary>
		private TestSuiteParameterDAC(bool initializeLater)
			: base(initializeLater)
		{
			BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<TestSuiteParameterEntity>(this);
		}

		#endregion Constructor
		
		#region Instance
		
		/// <summary>
		/// Holds the one instance; null until first creation.
		/// </summary>
		private static TestSuiteParameterDAC _instance = null;

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TestSuiteParameterDAC(true);
			}
		}
		
		public static TestSuiteParameterDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TestSuiteParameterDAC(false);
				}
				return _instance;
			}
		}
		
		
		#endregion Instance

		#region Insert, Update, Delete, FindAll (fürs Databinding)

		/// <summary>
		/// Each wrapper resolves Instance, so the first binding call can create and register the
		/// singleton.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
		public static void Insert(TestSuiteParameterEntity _testSuiteParameter)
		{
			TestSuiteParameterDAC.Instance.insert(_testSuiteParameter);
					}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
		public static void Update(TestSuiteParameterEntity _testSuiteParameter)
		{
			TestSuiteParameterDAC.Instance.update(_testSuiteParameter);
			
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
		public static void Delete(TestSuiteParameterEntity _testSuiteParameter)
		{
			TestSuiteParameterDAC.Instance.delete(_testSuiteParameter);
			
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
		public static List<TestSuiteParameterEntity> FindAllStatic()
		{
			return TestSuiteParameterDAC.Instance.FindAll();
		}

		#endregion Insert, Update, Delete, FindAll (fürs Databinding)

		#region Sonstiges


		#endregion Sonstiges


	}
}

// Footer
