/*
 * Skijumping version of a training module entity whose constructors pass their arguments unchanged
 * to the base class, including one that builds the entity from a power-training module. It
 * overrides two members: a lazily built, cached list of the parameters that can be analysed, and a
 * one-line statistics text for a training appointment that adds up the calculated values of the
 * appointment's exercise parameters.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities
{
    [Serializable]
    public class TrainingModuleEntity : TrainingModuleEntityBase
    {
        /// <summary>
        /// Cache behind AnalyseableParameters; it stays null until that getter is first read.
        /// </summary>
        private AnalyseableParameter[] _analyseableParameterEntity;

        public TrainingModuleEntity():base()
        {
        }
        
public TrainingModuleEntity(Database database):base(database)
{
}
public TrainingModuleEntity(bool loadingFromDatabase, Database database):base(loadingFromDatabase, database)
{
}
/// <summary>
/// Both full field-list constructors hand every value to the base class, which decides how each is
/// stored and whether the entity counts as loaded from the database.
/// </summary>
public TrainingModuleEntity(Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, Byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, Boolean isDiagnosticModule, Boolean isCompetition, Guid? competitionID, string description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID):base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
{
}
public TrainingModuleEntity(bool loadingFromDatabase, Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, Byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, Boolean isDiagnosticModule, Boolean isCompetition, Guid? competitionID, string description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID):base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
{
}
//Konstruktoren für die Klone
public TrainingModuleEntity(BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.TrainingModuleEntity _trainingModule):base(_trainingModule){
}
        /// <summary>
        /// Only one parameter, the number of exercises, is offered for analysis by this module
        /// type.
        /// </summary>
        public override AnalyseableParameter[] AnalyseableParameters
        {
            get
            {
                // The array is built once on first access, and later reads return the same
                // instance, so changing its elements changes them for all readers.
                if (_analyseableParameterEntity == null)
                    _analyseableParameterEntity = new[] {                                                            
                                                            new AnalyseableParameter(AnalyseableParameterEnum.NUMBEROFEXERCISES)
                                                        };
                return _analyseableParameterEntity;
            }
        }

        public override string GetStatisticInfo(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            // The cast to object makes this a plain reference check that skips any overloaded ==
            // operator; a null appointment gives an empty string instead of an exception.
            if ((object)trainingModuleAppointmentEntity == null)
                return "";

                // The sum is kept in decimal; an appointment with no exercise parameters leaves it
                // at 0, which is shown as "0.0 WEH".
                decimal summWeh = 0;
                foreach (ExerciseParameterEntity exerciseParameterEntity in trainingModuleAppointmentEntity.ExerciseParameterLstObj)
                {
                    summWeh += exerciseParameterEntity.GetCalculatedValueUnit();
                }
                // For example, 3 exercises, 12 series and parameter values 1.25 and 2.25 (sum 3.5)
                // give "3 Übungen, 12 Sprünge, 3.5 WEH". The decimal separator follows the current
                // culture, so German settings show "3,5".
                return String.Concat(trainingModuleAppointmentEntity.NumCountainingExercises, " Übungen, ",
                                     trainingModuleAppointmentEntity.NumContainingSeries, " Sprünge, ",
                                     summWeh.ToString("0.0"), " WEH");
            
        }


    }
}
