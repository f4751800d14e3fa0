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

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
