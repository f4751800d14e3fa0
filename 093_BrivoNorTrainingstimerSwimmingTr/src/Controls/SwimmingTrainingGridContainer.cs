using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;

namespace BrivoNor.Trainingstimer.SwimmingTrainingUI.Controls
{
    /// <summary>
    /// Training grid of the module; like GameTrainingGridContainer it only changes the row type
    /// it creates.
    /// </summary>
    public class SwimmingTrainingGridContainer : TrainingGridContainer
    {
        protected override TrainingGridRow createNewTrainingGridRow()
        {
            return new SwimmingTrainingGridRow();
        }
    }
}
