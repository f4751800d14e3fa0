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

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailControl des Moduls.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.PowerTrainingUI.ExerciseDetailControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
