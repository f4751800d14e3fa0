using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.PowerTrainingUI.Forms
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag.
    /// </summary>
    public class PowerTrainingModuleForm : TrainingModuleForm<BrivoNor.Trainingstimer.UI.Controls.Training.GridControl.TrainingGridContainer, BrivoNor.Trainingstimer.PowerTrainingUI.ExerciseDetailControl>
    {
    }
}
