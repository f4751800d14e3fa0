using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.CooMobBalTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl der Koordination, Mobilität, Balance: die Übungsauswahl der Plug-ins (wie beim Spiel die der Ausdauer),
    /// mit den Übungsparametern des Moduls.
    /// </summary>
    public class CooMobBalChooseExerciseForm : EnduranceChooseExerciseForm
    {
        public CooMobBalChooseExerciseForm()
        {
            this.Name = "CooMobBalChooseExerciseForm";
        }

        protected override IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in CooMobBalBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }
    }
}
