using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SwimmingTrainingUI.Forms
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag.
    /// </summary>
    public class SwimmingTrainingModuleForm : TrainingModuleForm<BrivoNor.Trainingstimer.SwimmingTrainingUI.Controls.SwimmingTrainingGridContainer, BrivoNor.Trainingstimer.UI.Controls.Training.ExerciseDetailBaseControl>
    {
    }
}
