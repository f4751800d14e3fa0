namespace BrivoNor.MLD.UI.Forms.Execution
{
    /// <summary>
    /// Auswahl gültiger Aktionen für Tests ohne Sprünge (isometrisch).
    /// </summary>
    public class ValidCommonActionChooserForm : ValidActionChooserForm
    {
    }
}
