/*
 * Keeps one lazily built Parameter_DefinitionDAC and exposes its inherited insert, update, delete
 * and FindAll operations as static methods. DataObjectMethod tags these as the default data-source
 * methods. The private constructor registers every instance it builds with
 * DatabaseManager.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for Parameter_DefinitionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class Parameter_DefinitionDAC : Base.Parameter_DefinitionDACBase
	{
		private static Parameter_DefinitionDAC _instance = null;

		private Parameter_DefinitionDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new Parameter_DefinitionDAC(true);
			}
		}

		/// <summary>
		/// Builds the instance with initializeLater false if none exists; if
		/// CreateInstanceWithoutInitialization ran earlier, its deferred instance is returned
		/// unchanged.
		/// </summary>
		public static Parameter_DefinitionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new Parameter_DefinitionDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// Each static wrapper reads Instance first, so the first data-binding call may create and
		/// register the singleton.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(Parameter_DefinitionEntity _parameter_Definition)
		{
			Instance.insert(_parameter_Definition);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(Parameter_DefinitionEntity _parameter_Definition)
		{
			Instance.update(_parameter_Definition);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(Parameter_DefinitionEntity _parameter_Definition)
		{
			Instance.delete(_parameter_Definition);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<Parameter_DefinitionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
