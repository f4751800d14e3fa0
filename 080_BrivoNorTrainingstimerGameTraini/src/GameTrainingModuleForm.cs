using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.GameTrainingUI
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag.
    /// </summary>
    public class GameTrainingModuleForm : TrainingModuleForm<BrivoNor.Trainingstimer.GameTrainingUI.Controls.GameTrainingGridContainer, BrivoNor.Trainingstimer.GameTrainingUI.Controls.ExerciseDetailControl>
    {
    }
}
