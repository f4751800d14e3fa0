using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl des Skifahrens: die Übungsauswahl der Plug-ins (wie beim Spiel die der Ausdauer),
    /// mit den Übungsparametern des Moduls.
    /// </summary>
    public class SkiingChooseExerciseForm : EnduranceChooseExerciseForm
    {
        public SkiingChooseExerciseForm()
        {
            this.Name = "SkiingChooseExerciseForm";
        }

        protected override IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in SkiingBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }
    }
}
