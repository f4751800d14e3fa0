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

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailControl des Moduls.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.GameTrainingUI.Controls.ExerciseDetailControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.GameBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
