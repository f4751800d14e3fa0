using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.PowerTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl der Kraft: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class PowerChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public PowerChooseExerciseForm()
        {
            this.Name = "PowerChooseExerciseForm";
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
