/*
 * Holds one SubGroupDAC in a static field. It is created uninitialized by the startup sequence or
 * on first access to Instance, and registered with DatabaseManager on construction. Static
 * wrappers forward insert, update, delete and FindAll to it for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for SubGroupEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class SubGroupDAC : Base.SubGroupDACBase
	{
		private static SubGroupDAC _instance = null;

		private SubGroupDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			// A second call keeps the object from the first call.
			if (_instance == null)
			{
				_instance = new SubGroupDAC(true);
			}
		}

		public static SubGroupDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new SubGroupDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SubGroupEntity _subGroup)
		{
			Instance.insert(_subGroup);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SubGroupEntity _subGroup)
		{
			Instance.update(_subGroup);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SubGroupEntity _subGroup)
		{
			Instance.delete(_subGroup);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SubGroupEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
