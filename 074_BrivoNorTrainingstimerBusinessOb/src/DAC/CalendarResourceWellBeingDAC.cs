/*
 * Provides one shared CalendarResourceWellBeingDAC and static insert, update, delete and select
 * methods that forward to it. The DataObject and DataObjectMethod attributes let data-binding
 * tools find these as the class's default operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for CalendarResourceWellBeingEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class CalendarResourceWellBeingDAC : Base.CalendarResourceWellBeingDACBase
	{
		/// <summary>
		/// Cached instance. It stays null until CreateInstanceWithoutInitialization or the Instance
		/// getter first builds one, and this class never resets it.
		/// </summary>
		private static CalendarResourceWellBeingDAC _instance = null;

		private CalendarResourceWellBeingDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new CalendarResourceWellBeingDAC(true);
			}
		}

		/// <summary>
		/// Builds with initializeLater false when no instance exists yet. An instance already made
		/// by CreateInstanceWithoutInitialization is returned unchanged, still built with true.
		/// </summary>
		public static CalendarResourceWellBeingDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CalendarResourceWellBeingDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CalendarResourceWellBeingEntity _calendarResourceWellBeing)
		{
			Instance.insert(_calendarResourceWellBeing);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CalendarResourceWellBeingEntity _calendarResourceWellBeing)
		{
			Instance.update(_calendarResourceWellBeing);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CalendarResourceWellBeingEntity _calendarResourceWellBeing)
		{
			Instance.delete(_calendarResourceWellBeing);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CalendarResourceWellBeingEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
