namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// "Bitte warten"-Fenster des Frameworks, dem der Text direkt gegeben wird.
    /// </summary>
    public class PleaseWaitForm : BrivoNor.BelmeVioCore.UI.Forms.Dialogs.PleaseWaitForm
    {
        public new string InfoLabel
        {
            get { return base.InfoLabel.Text; }
            set { base.InfoLabel.Text = value; }
        }
    }
}
