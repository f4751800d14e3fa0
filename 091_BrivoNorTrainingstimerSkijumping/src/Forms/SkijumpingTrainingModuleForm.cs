using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Forms
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag.
    /// </summary>
    public class SkijumpingTrainingModuleForm : TrainingModuleForm<BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls.SkijumpingTrainingGridContainer, BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls.ExerciseDetailControl>
    {
    }
}
