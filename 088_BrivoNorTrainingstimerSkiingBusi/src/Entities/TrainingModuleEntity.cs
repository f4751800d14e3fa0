/*
 * Declares the skiing training module as a subclass of TrainingModuleEntityBase with constructors
 * only, each forwarding its arguments unchanged, so field storage and loading behaviour come from
 * the base.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Skiing training module; an endurance module in its own table.
	/// </summary>
	[Serializable]
	public class TrainingModuleEntity : Base.TrainingModuleEntityBase
	{
		public TrainingModuleEntity()
			: base()
		{
		}

		/// <summary>
		/// Binds the new module to the given database, and no field values are set in this class.
		/// </summary>
		public TrainingModuleEntity(Database database)
			: base(database)
		{
		}

		public TrainingModuleEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Accepts an endurance-module TrainingModuleEntity, a separate class with the same short
		/// name, and passes it to the base constructor.
		/// </summary>
		public TrainingModuleEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity _trainingModule)
			: base(_trainingModule)
		{
		}

		/// <summary>
		/// Full field form: 19 values after the database, forwarded in the same order.
		/// trainingModuleParentID, trainingModulePackageID, competitionID and trainingTypeID are
		/// nullable, while categoryID, trainingModuleCommonID and cfgTableDefinitionID must be
		/// given.
		/// </summary>
		public TrainingModuleEntity(Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
			: base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
		}

		/// <summary>
		/// Same 19 values preceded by loadingFromDatabase, which reaches the base unchanged. The
		/// DAC classes shown here pass true when they build entities from rows.
		/// </summary>
		public TrainingModuleEntity(bool loadingFromDatabase, Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
			: base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
		}
	}
}
