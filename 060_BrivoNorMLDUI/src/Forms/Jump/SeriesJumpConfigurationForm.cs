namespace BrivoNor.MLD.UI.Forms.Jump
{
    /// <summary>
    /// Konfiguration der Serienspruenge.
    /// </summary>
    public class SeriesJumpConfigurationForm : JumpConfigurationForm
    {
    }
}
