/*
 * Wraps one RadiusDAC, built on first use and registered with DatabaseManager, in static insert,
 * update, delete and select methods that data-binding controls find through the DataObject
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC
{
	/// <summary>
	/// Data access for RadiusEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class RadiusDAC : Base.RadiusDACBase
	{
		private static RadiusDAC _instance = null;

		private RadiusDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new RadiusDAC(true);
			}
		}

		public static RadiusDAC Instance
		{
			get
			{
				// If CreateInstanceWithoutInitialization has not run before, the first read builds
				// the object with initializeLater set to false.
				if (_instance == null)
				{
					_instance = new RadiusDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(RadiusEntity _radius)
		{
			// Each static method only forwards to the shared instance, so all callers work with
			// the same DAC and its cache settings.
			Instance.insert(_radius);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(RadiusEntity _radius)
		{
			Instance.update(_radius);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(RadiusEntity _radius)
		{
			Instance.delete(_radius);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<RadiusEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
