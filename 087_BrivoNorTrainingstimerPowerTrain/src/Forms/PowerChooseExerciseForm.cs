using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.PowerTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl der Kraft: die Übungsauswahl der Plug-ins (wie beim Spiel die der Ausdauer),
    /// mit den Übungsparametern des Moduls.
    /// </summary>
    public class PowerChooseExerciseForm : EnduranceChooseExerciseForm
    {
        public PowerChooseExerciseForm()
        {
            this.Name = "PowerChooseExerciseForm";
        }

        protected override IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in PowerBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }
    }
}
