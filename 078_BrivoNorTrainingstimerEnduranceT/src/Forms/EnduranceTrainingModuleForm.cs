using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag.
    /// </summary>
    public class EnduranceTrainingModuleForm : TrainingModuleForm<BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls.EnduranceTrainingGridContainer, BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls.ExerciseDetailControl>
    {
    }
}
