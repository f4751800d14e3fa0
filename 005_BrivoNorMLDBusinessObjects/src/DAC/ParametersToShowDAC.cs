/*
 * Gives one shared ParametersToShowDAC for ParametersToShowEntity objects, with static
 * data-binding methods that forward to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ParametersToShowEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ParametersToShowDAC : Base.ParametersToShowDACBase
	{
		private static ParametersToShowDAC _instance = null;

		/// <summary>
		/// The constructor is private, so instances come only from Instance or
		/// CreateInstanceWithoutInitialization, and each new one registers itself with
		/// DatabaseManager.
		/// </summary>
		private ParametersToShowDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// If Instance was read first, the instance already exists with initializeLater false, and
		/// this call does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ParametersToShowDAC(true);
			}
		}

		public static ParametersToShowDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ParametersToShowDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ParametersToShowEntity _parametersToShow)
		{
			Instance.insert(_parametersToShow);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ParametersToShowEntity _parametersToShow)
		{
			Instance.update(_parametersToShow);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ParametersToShowEntity _parametersToShow)
		{
			Instance.delete(_parametersToShow);
		}

		/// <summary>
		/// Marked as the default select method, it returns the list from FindAll on the singleton.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ParametersToShowEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
