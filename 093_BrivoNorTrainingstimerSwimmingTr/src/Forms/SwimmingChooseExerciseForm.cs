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

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
