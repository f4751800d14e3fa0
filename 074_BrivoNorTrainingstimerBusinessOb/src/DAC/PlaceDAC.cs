/*
 * Keeps one PlaceDAC object and exposes the inherited insert, update, delete and FindAll as static
 * default data-object methods. The object is made either uninitialized by the startup code or
 * lazily through Instance, and the constructor registers it with DatabaseManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for PlaceEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class PlaceDAC : Base.PlaceDACBase
	{
		private static PlaceDAC _instance = null;

		private PlaceDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			// Creates nothing if Instance or an earlier call already made the object.
			if (_instance == null)
			{
				_instance = new PlaceDAC(true);
			}
		}

		public static PlaceDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PlaceDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(PlaceEntity _place)
		{
			Instance.insert(_place);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(PlaceEntity _place)
		{
			Instance.update(_place);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(PlaceEntity _place)
		{
			Instance.delete(_place);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<PlaceEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
