/*
 * Holds one CalendarResourceDAC, created on first use. Its insert, update, delete and FindAll are
 * wrapped in static methods that the ComponentModel DataObject attributes mark as the default
 * operations for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for CalendarResourceEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class CalendarResourceDAC : Base.CalendarResourceDACBase
	{
		private static CalendarResourceDAC _instance = null;

		/// <summary>
		/// Each new instance registers itself with DatabaseManager.
		/// </summary>
		private CalendarResourceDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Acts only while no instance exists. It must therefore run before anything reads Instance
		/// if the instance is to be built with initializeLater true.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new CalendarResourceDAC(true);
			}
		}

		public static CalendarResourceDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new CalendarResourceDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CalendarResourceEntity _calendarResource)
		{
			// Reading Instance here builds and registers the DAC if no earlier call has done so.
			Instance.insert(_calendarResource);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CalendarResourceEntity _calendarResource)
		{
			Instance.update(_calendarResource);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CalendarResourceEntity _calendarResource)
		{
			Instance.delete(_calendarResource);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CalendarResourceEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
