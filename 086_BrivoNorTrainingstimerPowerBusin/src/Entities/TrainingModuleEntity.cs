/*
 * Adds analysis and status-line behaviour to the Power training module. AnalyseableParameters
 * builds its three-entry array on first access and returns that same array afterwards.
 * GetStatisticInfo sums the calculated value units of an appointment's exercise parameters and
 * formats that total, together with the appointment's exercise, series and iteration counts, into
 * one German status text.
 */
using System;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.Entities
{
	/// <summary>
	/// Klassifikation für Persistenz: Power.TrainingModule
	/// <para>Diese Klasse ist leer und kann vom Programmierer zur eigenen Klasse erweitert werden.</para>
	/// </summary>
	[Serializable()]
	public class TrainingModuleEntity : TrainingModuleEntityBase
	{

		/// <summary>
		/// Cache for AnalyseableParameters: it is null until the first read, then holds the same
		/// array for the life of the instance. Changes that callers make to its entries are
		/// therefore seen by later readers.
		/// </summary>
		private AnalyseableParameter[] _analyseableParameter;

		#region Constructors

		public TrainingModuleEntity() : base() {}
		public TrainingModuleEntity(Database database) : base(database){}
		public TrainingModuleEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}

		public TrainingModuleEntity(Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID) : base (database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
		}

		public TrainingModuleEntity(bool loadingFromDatabase, Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID) : base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
		}

		public TrainingModuleEntity(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity _trainingModule) : base (_trainingModule) {}

		#endregion

		//liefert alle zu analysierenden Parameter
		public override AnalyseableParameter[] AnalyseableParameters
		{
			get
			{
				// The array is built on first access only; its three entries are iterations,
				// series and value units, in that index order.
				if (this._analyseableParameter == null)
				{
					//gewünschte Parameter zur Analyse anlegen
					this._analyseableParameter = new AnalyseableParameter[3];

					this._analyseableParameter[0] = new AnalyseableParameter(AnalyseableParameterEnum.ITERATIONS);
					this._analyseableParameter[1] = new AnalyseableParameter(AnalyseableParameterEnum.SERIES);
					this._analyseableParameter[2] = new AnalyseableParameter(AnalyseableParameterEnum.VALUEUNITS);
				}
				return this._analyseableParameter;
			}
		}

		//StatusLine
		public override string GetStatisticInfo(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
		{
			// A null appointment gives an empty status line instead of an exception.
			if (trainingModuleAppointmentEntity == null)
				return "";

			// Running total of calculated value units; an appointment without exercise parameters
			// leaves it at 0, which is printed as 0.0.
			decimal calculatedWEH = 0;
			ExerciseParameterEntity exerciseParameterEntity;
			foreach (BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity exerciseParameterEntityAlt in trainingModuleAppointmentEntity.ExerciseParameterLstObj)
			{
				// The cast throws InvalidCastException for any element that is not an
				// ExerciseParameterEntity as named in this file, so the list must hold only such
				// objects.
				exerciseParameterEntity = (ExerciseParameterEntity)exerciseParameterEntityAlt;
				calculatedWEH += exerciseParameterEntity.GetCalculatedValueUnit();
			}
			// The counts come from the appointment itself, while the total is formatted with one
			// decimal in the current culture. For example, 4 exercises, 3 series, 30 iterations
			// and a total of 12.34 give "4 Übungen, 3 Serien, 30 Wiederholungen, 12.3 WEH".
			return trainingModuleAppointmentEntity.NumCountainingExercises + " Übungen, " + trainingModuleAppointmentEntity.NumContainingSeries + " Serien, " + trainingModuleAppointmentEntity.NumContainingIterations + " Wiederholungen, " + calculatedWEH.ToString("0.0") + " WEH";		
		}
	}
}
