/*
 * Exposes one shared GroundDAC through Instance, created lazily and registered with
 * DatabaseManager. Its insert, update, delete and FindAll calls are wrapped in static methods
 * marked for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC
{
	/// <summary>
	/// Data access for GroundEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class GroundDAC : Base.GroundDACBase
	{
		private static GroundDAC _instance = null;

		private GroundDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Only the first creation counts: a second call, or a call after Instance has been read,
		/// leaves the existing object untouched.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new GroundDAC(true);
			}
		}

		public static GroundDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GroundDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GroundEntity _ground)
		{
			Instance.insert(_ground);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GroundEntity _ground)
		{
			Instance.update(_ground);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GroundEntity _ground)
		{
			Instance.delete(_ground);
		}

		/// <summary>
		/// Returns whatever FindAll of the shared instance yields; InitializeDAC turns caching on
		/// for this DAC during setup.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GroundEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
