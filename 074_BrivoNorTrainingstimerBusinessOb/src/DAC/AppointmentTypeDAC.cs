/*
 * Holds the single AppointmentTypeEntity data access object and exposes insert, update, delete and
 * find-all as static methods. Data-binding designers can discover these through the DataObject
 * attributes, and each static method goes through Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for AppointmentTypeEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class AppointmentTypeDAC : Base.AppointmentTypeDACBase
	{
		private static AppointmentTypeDAC _instance = null;

		private AppointmentTypeDAC(bool initializeLater) : base(initializeLater)
		{
			// Every construction registers the object with DatabaseManager; the null checks below
			// limit it to one construction.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Creates the instance with deferred initialization. If Instance was already read, nothing
		/// changes, because whichever of the two runs first fixes the instance.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new AppointmentTypeDAC(true);
			}
		}

		public static AppointmentTypeDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AppointmentTypeDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AppointmentTypeEntity _appointmentType)
		{
			Instance.insert(_appointmentType);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AppointmentTypeEntity _appointmentType)
		{
			Instance.update(_appointmentType);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AppointmentTypeEntity _appointmentType)
		{
			Instance.delete(_appointmentType);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AppointmentTypeEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
