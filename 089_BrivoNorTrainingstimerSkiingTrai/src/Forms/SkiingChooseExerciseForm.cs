using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl des Skifahrens: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class SkiingChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public SkiingChooseExerciseForm()
        {
            this.Name = "SkiingChooseExerciseForm";
        }

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailControl des Moduls.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.SkiingTrainingUI.Controls.ExerciseDetailControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
