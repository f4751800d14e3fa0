using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.CooMobBalTrainingUI.Forms
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag.
    /// </summary>
    public class CooMobBalTrainingModuleForm : TrainingModuleForm<BrivoNor.Trainingstimer.UI.Controls.Training.GridControl.TrainingGridContainer, BrivoNor.Trainingstimer.CooMobBalTrainingUI.Controls.ExerciseDetailControl>
    {
    }
}
