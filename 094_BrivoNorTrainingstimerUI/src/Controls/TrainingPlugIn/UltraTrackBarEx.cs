using Infragistics.Win.UltraWinEditors;

namespace BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn
{
    /// <summary>
    /// Schieberegler der Trainings-Plug-ins.
    /// </summary>
    public class UltraTrackBarEx : UltraTrackBar
    {
    }
}
