using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl des Skispringens: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class SkijumpingChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public SkijumpingChooseExerciseForm()
        {
            this.Name = "SkijumpingChooseExerciseForm";
        }

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailControl des Moduls.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls.ExerciseDetailControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
