/*
 * Lazily created TestDAC singleton whose base operations are exposed as static,
 * DataObjectMethod-tagged Insert, Update, Delete and FindAllStatic for data binding.
 * AktionEntityBase.TestObj also reaches it through Instance to look up a Test by key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TestEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TestDAC : Base.TestDACBase
	{
		private static TestDAC _instance = null;

		/// <summary>
		/// Each instance registers itself with DatabaseManager once constructed.
		/// </summary>
		private TestDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Deferred variant of creation: effective only while no instance exists, then passes
		/// initializeLater true.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TestDAC(true);
			}
		}

		public static TestDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TestDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TestEntity _test)
		{
			Instance.insert(_test);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TestEntity _test)
		{
			Instance.update(_test);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TestEntity _test)
		{
			Instance.delete(_test);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TestEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
