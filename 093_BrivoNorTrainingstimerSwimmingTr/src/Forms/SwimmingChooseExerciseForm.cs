using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.SwimmingTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl des Schwimmens: die Übungsauswahl der Plug-ins (wie beim Spiel die der Ausdauer),
    /// mit den Übungsparametern des Moduls.
    /// </summary>
    public class SwimmingChooseExerciseForm : EnduranceChooseExerciseForm
    {
        public SwimmingChooseExerciseForm()
        {
            this.Name = "SwimmingChooseExerciseForm";
        }

        protected override IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in SwimmingBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }
    }
}
