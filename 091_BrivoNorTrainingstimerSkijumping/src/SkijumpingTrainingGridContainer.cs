using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls
{
    /// <summary>
    /// Training grid of the module; like GameTrainingGridContainer it only changes the row type
    /// it creates.
    /// </summary>
    public class SkijumpingTrainingGridContainer : TrainingGridContainer
    {
        protected override TrainingGridRow createNewTrainingGridRow()
        {
            return new SkijumpingTrainingGridRow();
        }
    }
}
