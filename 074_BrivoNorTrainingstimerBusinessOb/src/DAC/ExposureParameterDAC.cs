/*
 * Holds the one ExposureParameterDAC object and exposes the inherited insert, update, delete and
 * FindAll as static default data-object methods. The object comes from
 * CreateInstanceWithoutInitialization during startup, or lazily from Instance. Either way, the
 * private constructor registers it with DatabaseManager before it is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ExposureParameterEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ExposureParameterDAC : Base.ExposureParameterDACBase
	{
		private static ExposureParameterDAC _instance = null;

		/// <summary>
		/// Private, so the two static creators are the only way in; each object built here is
		/// registered before use.
		/// </summary>
		private ExposureParameterDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ExposureParameterDAC(true);
			}
		}

		public static ExposureParameterDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ExposureParameterDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ExposureParameterEntity _exposureParameter)
		{
			Instance.insert(_exposureParameter);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ExposureParameterEntity _exposureParameter)
		{
			Instance.update(_exposureParameter);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ExposureParameterEntity _exposureParameter)
		{
			Instance.delete(_exposureParameter);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ExposureParameterEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
