/*
 * Holds a single data-access object for well-being states, created lazily and registered with
 * DatabaseManager. The static Insert, Update, Delete and FindAllStatic methods, marked for data
 * binding, each forward to that shared object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for WellBeingStateEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class WellBeingStateDAC : Base.WellBeingStateDACBase
	{
		private static WellBeingStateDAC _instance = null;

		/// <summary>
		/// Private, so the only ways to get an instance are Instance and
		/// CreateInstanceWithoutInitialization. Each object created registers itself with
		/// DatabaseManager here.
		/// </summary>
		private WellBeingStateDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new WellBeingStateDAC(true);
			}
		}

		public static WellBeingStateDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WellBeingStateDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(WellBeingStateEntity _wellBeingState)
		{
			Instance.insert(_wellBeingState);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(WellBeingStateEntity _wellBeingState)
		{
			Instance.update(_wellBeingState);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(WellBeingStateEntity _wellBeingState)
		{
			Instance.delete(_wellBeingState);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<WellBeingStateEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
