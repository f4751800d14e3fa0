/*
 * Gives one shared ParameterDAC for parameter rows, with static insert, update, delete and select
 * methods for data binding that all go through Instance. It also offers a lookup of all parameters
 * keyed by number.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ParameterEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ParameterDAC : Base.ParameterDACBase
	{
		private static ParameterDAC _instance = null;

		private ParameterDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ParameterDAC(true);
			}
		}

		/// <summary>
		/// On first read, creates the instance with initializeLater false if
		/// CreateInstanceWithoutInitialization has not already made one.
		/// </summary>
		public static ParameterDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ParameterDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ParameterEntity _parameter)
		{
			Instance.insert(_parameter);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ParameterEntity _parameter)
		{
			Instance.update(_parameter);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ParameterEntity _parameter)
		{
			Instance.delete(_parameter);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ParameterEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// All parameters by their number.
		/// </summary>
		public Dictionary<int, ParameterEntity> GetParameterNumberDictionary()
		{
			// Builds a new dictionary from FindAll on each call. Parameters numbered 1 and 2 give
			// keys 1 and 2, but two parameters with Number 1 make ToDictionary throw an
			// ArgumentException.
			return FindAll().ToDictionary(x => x.Number);
		}
	}
}
