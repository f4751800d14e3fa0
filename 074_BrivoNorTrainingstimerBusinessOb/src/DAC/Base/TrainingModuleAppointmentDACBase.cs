/*
 * Reads rows of the training-module-appointment table into TrainingModuleAppointmentEntity
 * objects. It looks them up by key, calendar resource, parent appointment, planned appointment,
 * state or training module. BusinessObjectDAC runs each query and calls createObject per row,
 * which passes the columns by name in constructor order. Every lookup has a twin overload; the
 * form without a Database argument forwards DefaultDBEnvironment.Database, so both return the same
 * rows on the default database. The parameter type of each field lookup follows how createObject
 * reads that column: Guid or int for required columns, Guid? for nullable ones.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.TrainingModuleAppointment (entity TrainingModuleAppointmentEntity).
	/// </summary>
	public abstract class TrainingModuleAppointmentDACBase : BusinessObjectDAC<TrainingModuleAppointmentEntity>
	{
		/// <summary>
		/// initializeLater is handed to BusinessObjectDAC unchanged; this class adds no setup of
		/// its own.
		/// </summary>
		public TrainingModuleAppointmentDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingModuleAppointmentEntity createObject(IPReader ipr)
		{
			// ParentTrainingModuleAppointmentID, PlannedTrainingModuleAppointmentID,
			// TrainingModuleID, CompetitionStanding and CompetitionID may be null.
			// CalendarResourceID, TrainingModuleStateID, both dates, TrainingModuleCommonID and
			// CfgTableDefinitionID are required. IsChiefTrainer and TrainingTypeID come after the
			// audit columns, so a new column must be placed wherever the constructor expects it,
			// not simply appended.
			return new TrainingModuleAppointmentEntity(true, ipr.Database,
				ipr.GetGuid("TrainingModuleAppointmentID"),
				ipr.GetNullableGuid("ParentTrainingModuleAppointmentID"),
				ipr.GetNullableGuid("PlannedTrainingModuleAppointmentID"),
				ipr.GetNullableGuid("TrainingModuleID"),
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetInt("TrainingModuleStateID"),
				ipr.GetDateTime("StartDate"),
				ipr.GetDateTime("EndDate"),
				ipr.GetNullableInt("CompetitionStanding"),
				ipr.GetGuid("TrainingModuleCommonID"),
				ipr.GetGuid("CfgTableDefinitionID"),
				ipr.GetBool("IsDiagnosticModule"),
				ipr.GetBool("IsCompetition"),
				ipr.GetNullableGuid("CompetitionID"),
				ipr.GetString("Description"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetBool("IsChiefTrainer"),
				ipr.GetNullableGuid("TrainingTypeID"));
		}

		/// <summary>
		/// Same result as FindByPrimaryKey; both call FindBySinglePrimaryKey with the default
		/// database.
		/// </summary>
		public virtual TrainingModuleAppointmentEntity FindByTrainingModuleAppointmentID(Guid trainingModuleAppointmentID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleAppointmentID);
		}

		public virtual TrainingModuleAppointmentEntity FindByTrainingModuleAppointmentID(Database database, Guid trainingModuleAppointmentID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleAppointmentID);
		}

		public virtual TrainingModuleAppointmentEntity FindByPrimaryKey(Guid trainingModuleAppointmentID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleAppointmentID);
		}

		public virtual TrainingModuleAppointmentEntity FindByPrimaryKey(Database database, Guid trainingModuleAppointmentID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleAppointmentID);
		}

		/// <summary>
		/// Takes a plain Guid because CalendarResourceID is read with GetGuid. One resource can
		/// hold many appointments, so a list is returned.
		/// </summary>
		public virtual List<TrainingModuleAppointmentEntity> FindByCalendarResourceID(Guid calendarResourceID)
		{
			return FindByCalendarResourceID(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual List<TrainingModuleAppointmentEntity> FindByCalendarResourceID(Database database, Guid calendarResourceID)
		{
			return FindByField(database, "CalendarResourceID", calendarResourceID);
		}

		/// <summary>
		/// Takes a Guid? to match the nullable parent column. The value goes unchanged to
		/// FindByField under "ParentTrainingModuleAppointmentID".
		/// </summary>
		public virtual List<TrainingModuleAppointmentEntity> FindByParentTrainingModuleAppointmentID(Guid? parentTrainingModuleAppointmentID)
		{
			return FindByParentTrainingModuleAppointmentID(DefaultDBEnvironment.Database, parentTrainingModuleAppointmentID);
		}

		public virtual List<TrainingModuleAppointmentEntity> FindByParentTrainingModuleAppointmentID(Database database, Guid? parentTrainingModuleAppointmentID)
		{
			return FindByField(database, "ParentTrainingModuleAppointmentID", parentTrainingModuleAppointmentID);
		}

		/// <summary>
		/// Same pattern as the parent lookup, on the nullable "PlannedTrainingModuleAppointmentID"
		/// column.
		/// </summary>
		public virtual List<TrainingModuleAppointmentEntity> FindByPlannedTrainingModuleAppointmentID(Guid? plannedTrainingModuleAppointmentID)
		{
			return FindByPlannedTrainingModuleAppointmentID(DefaultDBEnvironment.Database, plannedTrainingModuleAppointmentID);
		}

		public virtual List<TrainingModuleAppointmentEntity> FindByPlannedTrainingModuleAppointmentID(Database database, Guid? plannedTrainingModuleAppointmentID)
		{
			return FindByField(database, "PlannedTrainingModuleAppointmentID", plannedTrainingModuleAppointmentID);
		}

		/// <summary>
		/// The state is an int, matching the required TrainingModuleStateID column read with
		/// GetInt. It returns every appointment in that state.
		/// </summary>
		public virtual List<TrainingModuleAppointmentEntity> FindByTrainingModuleStateID(int trainingModuleStateID)
		{
			return FindByTrainingModuleStateID(DefaultDBEnvironment.Database, trainingModuleStateID);
		}

		public virtual List<TrainingModuleAppointmentEntity> FindByTrainingModuleStateID(Database database, int trainingModuleStateID)
		{
			return FindByField(database, "TrainingModuleStateID", trainingModuleStateID);
		}

		/// <summary>
		/// Guid? matches the nullable TrainingModuleID column. The value reaches FindByField as
		/// given.
		/// </summary>
		public virtual List<TrainingModuleAppointmentEntity> FindByTrainingModuleID(Guid? trainingModuleID)
		{
			return FindByTrainingModuleID(DefaultDBEnvironment.Database, trainingModuleID);
		}

		/// <summary>
		/// The last of the field lookups. Like the others, it only names the column and leaves the
		/// query to FindByField.
		/// </summary>
		public virtual List<TrainingModuleAppointmentEntity> FindByTrainingModuleID(Database database, Guid? trainingModuleID)
		{
			return FindByField(database, "TrainingModuleID", trainingModuleID);
		}
	}
}
