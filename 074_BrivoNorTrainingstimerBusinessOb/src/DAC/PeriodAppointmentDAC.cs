/*
 * Handles PeriodAppointmentEntity rows through one shared instance. Static wrappers serve data
 * binding, forwarding to inherited insert, update, delete and FindAll. The instance is created
 * uninitialized at startup or lazily on first access. FindByCalendarResourceID builds a
 * ComplexFinder with three ANDed conditions to select a resource's period appointments that
 * overlap a time window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for PeriodAppointmentEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class PeriodAppointmentDAC : Base.PeriodAppointmentDACBase
	{
		private static PeriodAppointmentDAC _instance = null;

		private PeriodAppointmentDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new PeriodAppointmentDAC(true);
			}
		}

		public static PeriodAppointmentDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PeriodAppointmentDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(PeriodAppointmentEntity _periodAppointment)
		{
			Instance.insert(_periodAppointment);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(PeriodAppointmentEntity _periodAppointment)
		{
			Instance.update(_periodAppointment);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(PeriodAppointmentEntity _periodAppointment)
		{
			Instance.delete(_periodAppointment);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<PeriodAppointmentEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The period appointments of the resource that overlap [from, to).
		/// </summary>
		public List<PeriodAppointmentEntity> FindByCalendarResourceID(CalendarResourceEntity calendarResource, DateTime from, DateTime to)
		{
			ComplexFinder finder = new ComplexFinder();
			// Restricts the search to one resource; calendarResource must not be null, or reading
			// its ID throws.
			finder.AddSingleField(ELogicType.And, PeriodAppointmentEntityInfo.CALENDARRESOURCEIDFULL, calendarResource.CalendarResourceID);
			// Together with the next condition this is an overlap test. For a window 12:00–14:00,
			// an entry running 10:00–12:00 qualifies, because its end 12:00 >= 12:00. An entry
			// starting at 14:00 is left out, because its start is not < 14:00.
			finder.AddSingleField(ELogicType.And, PeriodAppointmentEntityInfo.STARTDATEFULL, ECompareType.LessThan, to);
			finder.AddSingleField(ELogicType.And, PeriodAppointmentEntityInfo.ENDDATEFULL, ECompareType.GreaterOrEqual, from);
			return Find(finder);
		}
	}
}
