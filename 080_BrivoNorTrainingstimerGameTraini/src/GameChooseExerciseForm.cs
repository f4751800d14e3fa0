using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.GameTrainingUI
{
    /// <summary>
    /// Übungsauswahl des Spiels: die der Ausdauer, mit den Übungsparametern des Spiels.
    /// </summary>
    public class GameChooseExerciseForm : EnduranceChooseExerciseForm
    {
        public GameChooseExerciseForm()
        {
            this.Name = "GameChooseExerciseForm";
        }

        protected override IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in GameBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }
    }
}
