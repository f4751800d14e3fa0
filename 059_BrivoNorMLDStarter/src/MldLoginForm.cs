using BrivoNor.BelmeVioCore.UI.Forms.Main;

namespace BrivoNor.MLD.Starter
{
    /// <summary>
    /// Anmeldung am MLD (Benutzer der Datenbank); zeigt während des Verbindungsaufbaus die
    /// Statusmeldungen des Bootstrappers.
    /// </summary>
    public class MldLoginForm : LoginForm
    {
        public MldLoginForm()
        {
            Text = "MLD - Anmeldung";
            Icon = Properties.Resources.mldicon_simple;
        }
    }
}
