/*
 * Keeps one shared DistanceDAC, which is registered with DatabaseManager as it is built, and
 * exposes static insert, update, delete and select methods that data-binding controls find through
 * the DataObject attributes. Each static method forwards to Instance, which builds the object on
 * first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC
{
	/// <summary>
	/// Data access for DistanceEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class DistanceDAC : Base.DistanceDACBase
	{
		private static DistanceDAC _instance = null;

		private DistanceDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Builds the instance with deferred initialization only when none exists; if Instance was
		/// read first, this call does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new DistanceDAC(true);
			}
		}

		public static DistanceDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new DistanceDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DistanceEntity _distance)
		{
			Instance.insert(_distance);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DistanceEntity _distance)
		{
			Instance.update(_distance);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DistanceEntity _distance)
		{
			Instance.delete(_distance);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DistanceEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
