/*
 * Shares one TrainingModuleAppointmentDAC object. It is created uninitialized at startup or lazily
 * by Instance, and registered with DatabaseManager. Static wrappers forward the basic operations
 * for data binding. Three finder methods build on each other. The three-argument
 * FindByCalendarResourceID passes state 0, and FindExecutedByPerson passes the Done state. Both
 * end in one ComplexFinder query on resource, start date and, optionally, state.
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
	/// Data access for TrainingModuleAppointmentEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TrainingModuleAppointmentDAC : Base.TrainingModuleAppointmentDACBase
	{
		private static TrainingModuleAppointmentDAC _instance = null;

		private TrainingModuleAppointmentDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TrainingModuleAppointmentDAC(true);
			}
		}

		public static TrainingModuleAppointmentDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TrainingModuleAppointmentDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TrainingModuleAppointmentEntity _trainingModuleAppointment)
		{
			Instance.insert(_trainingModuleAppointment);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TrainingModuleAppointmentEntity _trainingModuleAppointment)
		{
			Instance.update(_trainingModuleAppointment);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TrainingModuleAppointmentEntity _trainingModuleAppointment)
		{
			Instance.delete(_trainingModuleAppointment);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TrainingModuleAppointmentEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The appointments of the resource that start within [from, to).
		/// </summary>
		public List<TrainingModuleAppointmentEntity> FindByCalendarResourceID(CalendarResourceEntity calendarResource, DateTime from, DateTime to)
		{
			// State 0 adds no state condition, so appointments in every state are returned.
			return FindByCalendarResourceID(calendarResource, from, to, 0);
		}

		/// <summary>
		/// The appointments of the resource that start within [from, to); a trainingModuleStateID
		/// of 0 takes every state, any other value only that state.
		/// </summary>
		public List<TrainingModuleAppointmentEntity> FindByCalendarResourceID(CalendarResourceEntity calendarResource, DateTime from, DateTime to, int trainingModuleStateID)
		{
			ComplexFinder finder = new ComplexFinder();
			// calendarResource must not be null, since its ID is read to build the condition.
			finder.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.CALENDARRESOURCEIDFULL, calendarResource.CalendarResourceID);
			// Only the start date is tested, half-open. For 08:00–12:00, an appointment starting
			// at 08:00 is included and one starting at 12:00 is not. One starting at 07:30 is
			// excluded even if it runs past 08:00.
			finder.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.STARTDATEFULL, ECompareType.GreaterOrEqual, from);
			finder.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.STARTDATEFULL, ECompareType.LessThan, to);
			// Any non-zero value, including a negative one, adds an exact state match; only 0
			// means no filter.
			if (trainingModuleStateID != 0)
			{
				finder.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.TRAININGMODULESTATEIDFULL, trainingModuleStateID);
			}
			return Find(finder);
		}

		/// <summary>
		/// The executed (state 2) appointments of the person that start within [from, to).
		/// </summary>
		public List<TrainingModuleAppointmentEntity> FindExecutedByPerson(PersonEntity person, DateTime from, DateTime to)
		{
			// The person is passed where a calendar resource is expected, so its
			// CalendarResourceID selects the rows.
			return FindByCalendarResourceID(person, from, to, (int)Custom.Enums.TrainingModuleStateEnum.Done);
		}
	}
}
