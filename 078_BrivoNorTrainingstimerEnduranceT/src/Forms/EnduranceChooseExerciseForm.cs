using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl der Ausdauer: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class EnduranceChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public EnduranceChooseExerciseForm()
        {
            this.Name = "EnduranceChooseExerciseForm";
        }

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailControl des Moduls.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls.ExerciseDetailControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
