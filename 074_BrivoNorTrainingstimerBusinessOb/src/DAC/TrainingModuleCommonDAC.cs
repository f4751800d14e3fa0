/*
 * Counts how often a training module was planned, and for whom, using one shared
 * TrainingModuleCommonDAC instance. That instance also offers static data-binding wrappers like
 * the other DACs. All three count methods call attachedAppointments. It loads every appointment of
 * the module through TrainingModuleAppointmentDAC.Instance for the given database, then filters
 * them in memory by start date. The caller's Database is only passed through to that lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for TrainingModuleCommonEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class TrainingModuleCommonDAC : Base.TrainingModuleCommonDACBase
	{
		private static TrainingModuleCommonDAC _instance = null;

		private TrainingModuleCommonDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new TrainingModuleCommonDAC(true);
			}
		}

		public static TrainingModuleCommonDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new TrainingModuleCommonDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TrainingModuleCommonEntity _trainingModuleCommon)
		{
			Instance.insert(_trainingModuleCommon);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TrainingModuleCommonEntity _trainingModuleCommon)
		{
			Instance.update(_trainingModuleCommon);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TrainingModuleCommonEntity _trainingModuleCommon)
		{
			Instance.delete(_trainingModuleCommon);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TrainingModuleCommonEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// How often the training module was planned for a calendar resource in [from, to].
		/// </summary>
		public int FindAttachedToPersonsCount(Database database, TrainingModuleEntity trainingModule, DateTime from, DateTime to)
		{
			// Every appointment in the window counts, including several for the same resource.
			return attachedAppointments(database, trainingModule, from, to).Count;
		}

		/// <summary>
		/// For how many different calendar resources the training module was planned in [from, to].
		/// </summary>
		public int FindAttachedToDifferentPersonsCount(Database database, TrainingModuleEntity trainingModule, DateTime from, DateTime to)
		{
			List<Guid> calendarResourceIDs = new List<Guid>();
			// If the window holds appointments for resources A, A and B, the list ends as [A, B]
			// and 2 is returned, while FindAttachedToPersonsCount gives 3.
			foreach (TrainingModuleAppointmentEntity appointment in attachedAppointments(database, trainingModule, from, to))
			{
				// Contains keeps each resource ID once, whatever the order of appointments.
				if (!calendarResourceIDs.Contains(appointment.CalendarResourceID)) calendarResourceIDs.Add(appointment.CalendarResourceID);
			}
			return calendarResourceIDs.Count;
		}

		/// <summary>
		/// How often the training module was planned for the given calendar resource in [from, to].
		/// </summary>
		public int FindAttachedToActivePersonCount(CalendarResourceEntity calendarResource, Database database, TrainingModuleEntity trainingModule, DateTime from, DateTime to)
		{
			// Returns 0 without loading any appointments when no resource is given.
			if (calendarResource == null) return 0;
			// Filters the same in-memory list down to the given resource: with A, A, B in the
			// window, resource A gives 2.
			return attachedAppointments(database, trainingModule, from, to).FindAll(
				delegate(TrainingModuleAppointmentEntity appointment) { return appointment.CalendarResourceID == calendarResource.CalendarResourceID; }).Count;
		}

		private static List<TrainingModuleAppointmentEntity> attachedAppointments(Database database, TrainingModuleEntity trainingModule, DateTime from, DateTime to)
		{
			// Both bounds are inclusive, so an appointment starting exactly at to is counted,
			// unlike the half-open window of FindByCalendarResourceID. trainingModule must not be
			// null, since its ID is read before any query.
			return TrainingModuleAppointmentDAC.Instance.FindByTrainingModuleID(database, trainingModule.TrainingModuleID).FindAll(
				delegate(TrainingModuleAppointmentEntity appointment) { return appointment.StartDate >= from && appointment.StartDate <= to; });
		}
	}
}
