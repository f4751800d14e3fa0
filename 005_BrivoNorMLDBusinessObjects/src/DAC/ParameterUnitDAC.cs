/*
 * Gives one shared ParameterUnitDAC for parameter unit rows. Its static insert, update, delete and
 * select methods are marked with DataObjectMethod, so data-binding controls can call them without
 * an instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ParameterUnitEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ParameterUnitDAC : Base.ParameterUnitDACBase
	{
		private static ParameterUnitDAC _instance = null;

		private ParameterUnitDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Used at start-up to create the instance with initializeLater true. A later read of
		/// Instance returns this object instead of creating another.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ParameterUnitDAC(true);
			}
		}

		public static ParameterUnitDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ParameterUnitDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// Each static method reads Instance, so the first call from data binding creates the
		/// singleton if start-up has not already done so.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ParameterUnitEntity _parameterUnit)
		{
			Instance.insert(_parameterUnit);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ParameterUnitEntity _parameterUnit)
		{
			Instance.update(_parameterUnit);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ParameterUnitEntity _parameterUnit)
		{
			Instance.delete(_parameterUnit);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ParameterUnitEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
