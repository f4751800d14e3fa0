/*
 * Shares one PeriodDAC instance, created at startup without initialization or on first use of
 * Instance. Static methods forward the basic operations for data binding. FindByCalendarResourceID
 * filters one resource's periods by an overlap of their start and end dates with a window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.Info;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for PeriodEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class PeriodDAC : Base.PeriodDACBase
	{
		private static PeriodDAC _instance = null;

		private PeriodDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new PeriodDAC(true);
			}
		}

		public static PeriodDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PeriodDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(PeriodEntity _period)
		{
			Instance.insert(_period);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(PeriodEntity _period)
		{
			Instance.update(_period);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(PeriodEntity _period)
		{
			Instance.delete(_period);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<PeriodEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The periods of the calendar resource that overlap [from, to).
		/// </summary>
		public List<PeriodEntity> FindByCalendarResourceID(CalendarResourceEntity calendarResource, DateTime from, DateTime to)
		{
			ComplexFinder finder = new ComplexFinder();
			// Matches on the resource's ID, so calendarResource must not be null.
			finder.AddSingleField(ELogicType.And, PeriodEntityInfo.CALENDARRESOURCEIDFULL, calendarResource.CalendarResourceID);
			// A period counts if it starts before to and ends on or after from. With window
			// 08:00–10:00, a period running 07:00–08:00 is found, while one from 10:00 to 11:00 is
			// not.
			finder.AddSingleField(ELogicType.And, PeriodEntityInfo.STARTDATEFULL, ECompareType.LessThan, to);
			finder.AddSingleField(ELogicType.And, PeriodEntityInfo.ENDDATEFULL, ECompareType.GreaterOrEqual, from);
			return Find(finder);
		}
	}
}
