/*
 * Keeps one lazily created data-access object for CooMobBalExecutionEntity and exposes static
 * insert, update, delete and select methods that forward to it, marked for design-time data
 * binding. Whichever of CreateInstanceWithoutInitialization or the Instance getter runs first
 * decides whether the object starts with deferred initialization (true) or not (false).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC
{
	/// <summary>
	/// Data access for CooMobBalExecutionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class CooMobBalExecutionDAC : Base.CooMobBalExecutionDACBase
	{
		/// <summary>
		/// Null until the first creation; the private constructor is called only where this is
		/// null.
		/// </summary>
		private static CooMobBalExecutionDAC _instance = null;

		private CooMobBalExecutionDAC(bool initializeLater) : base(initializeLater)
		{
			// Runs once per created object, so DatabaseManager sees exactly one registration for
			// this DAC.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			// A no-op if Instance already built an initialized object.
			if (_instance == null)
			{
				_instance = new CooMobBalExecutionDAC(true);
			}
		}

		public static CooMobBalExecutionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CooMobBalExecutionDAC(false);
				}
				return _instance;
			}
		}

		/// <summary>
		/// Each static wrapper goes through Instance, so a first call here creates the object
		/// without deferred initialization.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CooMobBalExecutionEntity _cooMobBalExecution)
		{
			Instance.insert(_cooMobBalExecution);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CooMobBalExecutionEntity _cooMobBalExecution)
		{
			Instance.update(_cooMobBalExecution);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CooMobBalExecutionEntity _cooMobBalExecution)
		{
			Instance.delete(_cooMobBalExecution);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CooMobBalExecutionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
