/*
 * Holds one shared PerformanceFilterDAC for PerformanceFilterEntity objects. The static Insert,
 * Update, Delete and FindAllStatic methods forward to it, so data-binding controls can use the
 * class without creating it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for PerformanceFilterEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class PerformanceFilterDAC : Base.PerformanceFilterDACBase
	{
		/// <summary>
		/// Set once, either by Instance or by CreateInstanceWithoutInitialization, and never reset.
		/// </summary>
		private static PerformanceFilterDAC _instance = null;

		private PerformanceFilterDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new PerformanceFilterDAC(true);
			}
		}

		/// <summary>
		/// Passes initializeLater false to the base constructor, whereas the start-up path through
		/// CreateInstanceWithoutInitialization passes true.
		/// </summary>
		public static PerformanceFilterDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PerformanceFilterDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(PerformanceFilterEntity _performanceFilter)
		{
			Instance.insert(_performanceFilter);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(PerformanceFilterEntity _performanceFilter)
		{
			Instance.update(_performanceFilter);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(PerformanceFilterEntity _performanceFilter)
		{
			Instance.delete(_performanceFilter);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<PerformanceFilterEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
