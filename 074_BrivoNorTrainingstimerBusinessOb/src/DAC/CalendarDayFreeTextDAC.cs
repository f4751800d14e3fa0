/*
 * Keeps a single, lazily built CalendarDayFreeTextDAC in a static field. Its insert, update,
 * delete and find-all are exposed as static methods marked with DataObjectMethod attributes, so
 * data-binding designers can call them without holding an instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for CalendarDayFreeTextEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class CalendarDayFreeTextDAC : Base.CalendarDayFreeTextDACBase
	{
		private static CalendarDayFreeTextDAC _instance = null;

		/// <summary>
		/// Registers itself with DatabaseManager on construction. Being private, the constructor
		/// runs only from the two creators below, and both build only while _instance is null.
		/// </summary>
		private CalendarDayFreeTextDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Builds the instance with initializeLater true. If Instance was read first, this call
		/// does nothing and the instance keeps false.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new CalendarDayFreeTextDAC(true);
			}
		}

		public static CalendarDayFreeTextDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CalendarDayFreeTextDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CalendarDayFreeTextEntity _calendarDayFreeText)
		{
			Instance.insert(_calendarDayFreeText);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CalendarDayFreeTextEntity _calendarDayFreeText)
		{
			Instance.update(_calendarDayFreeText);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CalendarDayFreeTextEntity _calendarDayFreeText)
		{
			Instance.delete(_calendarDayFreeText);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CalendarDayFreeTextEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
