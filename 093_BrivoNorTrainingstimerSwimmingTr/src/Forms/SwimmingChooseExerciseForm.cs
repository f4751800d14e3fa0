using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SwimmingTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl des Schwimmens: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class SwimmingChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public SwimmingChooseExerciseForm()
        {
            this.Name = "SwimmingChooseExerciseForm";
        }

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailBaseControl (Name, Beschreibung, Altersgruppe); das Modul hat kein eigenes.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.UI.Controls.Training.ExerciseDetailBaseControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
