/*
 * Endurance training module that adds its analysis parameters and a statistics line to the core
 * module. Its constructors only forward to the base entity. The copy constructor turns a core
 * module into an endurance module. AnalyseableParameters builds its array on the first read and
 * keeps it. GetStatisticInfo sums the load units of the exercise parameters in the given
 * appointment and formats them with the exercise count and duration total.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;

namespace BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities
{
    /// <summary>
    /// Endurance training module (Ausdauer); base of the CooMobBal and Swimming modules.
    /// </summary>
    [Serializable]
    public class TrainingModuleEntity : Base.TrainingModuleEntityBase
    {
        /// <summary>
        /// Stays null until the first read of AnalyseableParameters, and is then filled once per
        /// entity.
        /// </summary>
        private AnalyseableParameter[] _analyseableParameter;

        #region constructors
        /// <summary>
        /// The parameterless, database and loadingFromDatabase constructors only forward to the
        /// base.
        /// </summary>
        public TrainingModuleEntity()
            : base()
        {
        }

        public TrainingModuleEntity(Database database)
            : base(database)
        {
        }

        public TrainingModuleEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Argument order must match the base constructor exactly, because every parameter is
        /// passed by position.
        /// </summary>
        public TrainingModuleEntity(Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
            : base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        {
        }

        public TrainingModuleEntity(bool loadingFromDatabase, Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
            : base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        {
        }

        /// <summary>
        /// The base copy takes the core module's values but keeps this object's own object state.
        /// </summary>
        public TrainingModuleEntity(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity _trainingModule)
            : base(_trainingModule)
        {
        }
        #endregion

        /// <summary>
        /// Endurance modules are analysed by load duration, distance and load units.
        /// </summary>
        public override AnalyseableParameter[] AnalyseableParameters
        {
            get
            {
                // The array is built only once; later reads return the same instance, so changing
                // its elements also changes what later callers see.
                if (_analyseableParameter == null)
                {
                    _analyseableParameter = new AnalyseableParameter[]
                    {
                        new AnalyseableParameter(AnalyseableParameterEnum.DURATION),
                        new AnalyseableParameter(AnalyseableParameterEnum.DISTANCE),
                        new AnalyseableParameter(AnalyseableParameterEnum.VALUEUNITS)
                    };
                }
                return _analyseableParameter;
            }
        }

        /// <summary>
        /// Status line: number of exercises, load duration and the sum of the load units (WEH).
        /// </summary>
        public override string GetStatisticInfo(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            // With no appointment there is nothing to count, so the status line is empty.
            if (trainingModuleAppointmentEntity == null)
                return "";

            decimal weh = 0;
            // Iterates the appointment's ExerciseParameterLstObj; an empty list leaves weh at 0
            // and shows "0.0 WEH".
            foreach (BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity exParam in trainingModuleAppointmentEntity.ExerciseParameterLstObj)
            {
                // Goes through RealExerciseParameter, so the virtual GetCalculatedValueUnit of the
                // actual parameter type runs. For ExerciseParameterEntity in this document that is
                // minutes divided by QualityRating, or 0 when there is no rating.
                weh += exParam.RealExerciseParameter.GetCalculatedValueUnit();
            }
            // Example: parameters worth 15.00 and 5.56 sum to 20.56, which "0.0" shows as 20.6,
            // giving "N Übungen, Belastungsdauer: <sum>, 20.6 WEH".
            return trainingModuleAppointmentEntity.NumCountainingExercises + " Übungen, Belastungsdauer: " + trainingModuleAppointmentEntity.DurationSumString + ", " + weh.ToString("0.0") + " WEH";
        }
    }
}
