using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport
{
    /// <summary>
    /// The kind of an exercise parameter, i.e. the module whose entity holds it. Training is the
    /// plain ExerciseParameterEntity of the Trainingstimer business objects.
    /// </summary>
    public enum EExerciseParameterType
    {
        Training,
        Endurance,
        Power,
        SkiJumping,
        CooMobBal,
        MuscularEnd,
        Skiing,
        Swimming,
        Game
    }

    /// <summary>
    /// The data model of this version marks neither the kind of an exercise parameter nor template
    /// training modules in a column: the kind is the module of the entity class, and every row of
    /// Trt.TrainingModule is a template.
    /// </summary>
    public static class ImportExportEntityExtensions
    {
        public static EExerciseParameterType GetExerciseParameterType(this ExerciseParameterEntity exerciseParameter)
        {
            switch (exerciseParameter.GetType().Namespace)
            {
                case "BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities": return EExerciseParameterType.Endurance;
                case "BrivoNor.Trainingstimer.PowerBusinessObjects.Entities": return EExerciseParameterType.Power;
                case "BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities": return EExerciseParameterType.SkiJumping;
                case "BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities": return EExerciseParameterType.CooMobBal;
                case "BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities": return EExerciseParameterType.MuscularEnd;
                case "BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities": return EExerciseParameterType.Skiing;
                case "BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities": return EExerciseParameterType.Swimming;
                case "BrivoNor.Trainingstimer.GameBusinessObjects.Entities": return EExerciseParameterType.Game;
                default: return EExerciseParameterType.Training;
            }
        }

        public static List<TrainingModuleEntity> FindByIsTemplate(this TrainingModuleDAC dac, bool isTemplate)
        {
            return dac.FindByIsTemplate(dac.DefaultDBEnvironment.Database, isTemplate);
        }

        public static List<TrainingModuleEntity> FindByIsTemplate(this TrainingModuleDAC dac, Database database, bool isTemplate)
        {
            return isTemplate ? dac.FindAll(database) : new List<TrainingModuleEntity>();
        }
    }
}
