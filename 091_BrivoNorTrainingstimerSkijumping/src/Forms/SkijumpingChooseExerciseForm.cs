using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl des Skispringens: die Übungsauswahl der Plug-ins (wie beim Spiel die der Ausdauer),
    /// mit den Übungsparametern des Moduls.
    /// </summary>
    public class SkijumpingChooseExerciseForm : EnduranceChooseExerciseForm
    {
        public SkijumpingChooseExerciseForm()
        {
            this.Name = "SkijumpingChooseExerciseForm";
        }

        protected override IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in SkijumpingBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }
    }
}
