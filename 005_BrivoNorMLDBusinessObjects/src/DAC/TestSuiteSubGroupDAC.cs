/*
 * Turns the DAC into a lazily created shared instance that registers itself with DatabaseManager
 * when constructed. It also exposes static Insert, Update, Delete and select wrappers that carry
 * DataObject attributes for data-source binding.
 */
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Summary description for TestSuiteSubGroupDAC.
	/// </summary>
	[DataObject(true)]
	public class TestSuiteSubGroupDAC : BrivoNor.MLD.BusinessObjects.DAC.Base.TestSuiteSubGroupDACBase
	{
		/// <summary>
		/// Set by whichever of Instance or CreateInstanceWithoutInitialization runs first; neither
		/// replaces an existing instance.
		/// </summary>
		private static TestSuiteSubGroupDAC _instance;

		#region Constructors
		private TestSuiteSubGroupDAC(bool initializeLater)
			: base(initializeLater)
		{
			// Registration happens inside the constructor, so each construction registers that new
			// instance.
			BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<TestSuiteSubGroupEntity>(this);
		}            

		/// <summary>
		/// Creates the instance with initializeLater set to true. If Instance was read first, the
		/// instance already exists with false and this call changes nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if(_instance == null)
			{
				_instance = new TestSuiteSubGroupDAC(true);
			}
		}
		#endregion

		#region self FindBy a,d selectionCriteria, expand if there is need

		public static TestSuiteSubGroupDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TestSuiteSubGroupDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// The static wrappers all go through Instance, so the first such call creates the instance
		/// with initializeLater set to false.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert,true)]
		public static void Insert(TestSuiteSubGroupEntity _testSuiteSubGroup)		
		{
			Instance.insert(_testSuiteSubGroup);
		}
		
		[DataObjectMethod(DataObjectMethodType.Update,true)]
		public static void Update(TestSuiteSubGroupEntity _testSuiteSubGroup)
		{
			Instance.update(_testSuiteSubGroup);
		}

		[DataObjectMethod(DataObjectMethodType.Delete,true)]
		public static void Delete(TestSuiteSubGroupEntity _testSuiteSubGroup)
		{
			Instance.delete(_testSuiteSubGroup);
		}
		
		[DataObjectMethod(DataObjectMethodType.Select,true)]
		public static List<TestSuiteSubGroupEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion
	}
}
