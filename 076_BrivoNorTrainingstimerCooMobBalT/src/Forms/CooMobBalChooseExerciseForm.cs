using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.CooMobBalTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl der Koordination, Mobilität, Balance: die Übungsauswahl der Plug-ins (Basisformular) mit den Übungsparametern des Moduls.
    /// </summary>
    public class CooMobBalChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        public CooMobBalChooseExerciseForm()
        {
            this.Name = "CooMobBalChooseExerciseForm";
        }

        /// <summary>"Neu": das Bearbeitungsformular mit dem ExerciseDetailControl des Moduls.</summary>
        protected override Type getExerciseParameterEditFormType()
        {
            return typeof(ExerciseParameterEditForm<BrivoNor.Trainingstimer.CooMobBalTrainingUI.Controls.ExerciseDetailControl>);
        }

        protected override Type ExerciseType
        {
            get { return typeof(BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.ExerciseParameterEntity); }
        }
    }
}
