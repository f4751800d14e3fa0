using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Einstellungen des Hauptformulars, die die Auswertungen beeinflussen.
    /// </summary>
    public class MajorFormConfiguration
    {
        private TrainingModuleStateEnum _trainingModuleStateEnum = TrainingModuleStateEnum.Planned;

        /// <summary>
        /// Geplante oder durchgeführte Trainingsmodule werden ausgewertet.
        /// </summary>
        public TrainingModuleStateEnum TrainingModuleStateEnum
        {
            get { return _trainingModuleStateEnum; }
            set { _trainingModuleStateEnum = value; }
        }
    }
}
