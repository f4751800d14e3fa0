/*
 * Makes the swimming training module a concrete entity. The constructors only forward to the base
 * layer, including the one that builds the entity from an endurance training module. Two members
 * supply swimming-specific analysis data: AnalyseableParameters lists the three measures offered
 * for analysis, and GetStatisticInfo turns one TrainingModuleCommonEntity into a one-line summary
 * of exercise count, duration and summed value units.
 */
#region
using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
#endregion

namespace BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities
{
    [Serializable]
    public class TrainingModuleEntity : Base.TrainingModuleEntityBase
    {
        #region constructors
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

        public TrainingModuleEntity(Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
            : base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        {
        }

        public TrainingModuleEntity(bool loadingFromDatabase, Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
            : base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        {
        }

        public TrainingModuleEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity _trainingModule)
            : base(_trainingModule)
        {
        }
        #endregion

        #region Interfaces

        #region IAnalyseableTraining Members

        /// <summary>
        /// Cache for AnalyseableParameters, which stays null until the first read.
        /// </summary>
        private AnalyseableParameter[] _analyseableParameter;
        public override AnalyseableParameter[] AnalyseableParameters
        {
            get
            {
                // The array is built once, and the same instance is returned on every later read.
                // A caller that changes an element therefore changes it for all callers of this
                // object.
                if (_analyseableParameter == null)
                {
                    // Index 0 is the number of exercises, 1 the duration and 2 the value units.
                    _analyseableParameter = new AnalyseableParameter[3];
                    _analyseableParameter[0] = new AnalyseableParameter(AnalyseableParameterEnum.NUMBEROFEXERCISES);
                    _analyseableParameter[1] = new AnalyseableParameter(AnalyseableParameterEnum.DURATION);                    
                    _analyseableParameter[2] = new AnalyseableParameter(AnalyseableParameterEnum.VALUEUNITS);
                }

                return _analyseableParameter;
            }
        }

        #endregion

        #endregion

        #region General

        public override string GetStatisticInfo(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            // A null entity, or a null or empty DurationSumString, yields an empty string rather
            // than a partial summary. In that case the exercise parameters are not read at all.
            if (trainingModuleAppointmentEntity == null || string.IsNullOrEmpty(trainingModuleAppointmentEntity.DurationSumString))
            {
                return "";
            }
            else
            {
                // weh adds up GetCalculatedValueUnit over every entry of ExerciseParameterLstObj.
                // With no entries it stays 0 and prints as 0.0.
                decimal weh = 0;
                foreach (ExerciseParameterEntity exParam in trainingModuleAppointmentEntity.ExerciseParameterLstObj)
                {
                    weh += exParam.GetCalculatedValueUnit();
                }

                // Example: NumCountainingExercises 4, DurationSumString D and value units 2.0 and
                // 1.5 give "4 Übungen, Belastungsdauer: D, 3.5 WEH". The "0.0" format rounds to
                // one decimal place and uses the current culture's decimal separator, so a German
                // culture prints 3,5.
                return trainingModuleAppointmentEntity.NumCountainingExercises.ToString() + " Übungen, Belastungsdauer: " + trainingModuleAppointmentEntity.DurationSumString + ", " + weh.ToString("0.0") + " WEH";
            }
        }

        #endregion
    }
}
