using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.GameTrainingUI
{
    /// <summary>
    /// Übungsauswahl des Spiels: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class GameChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public GameChooseExerciseForm()
        {
            this.Name = "GameChooseExerciseForm";
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.GameBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
