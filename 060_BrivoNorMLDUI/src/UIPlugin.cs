using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// Wird vom Bootstrapper nach der Anmeldung aufgerufen (Registration.LoadPlugins): stellt die
    /// Datenbankoptionen für SQL Server Compact ein und startet die DACs von Trainingstimer und MLD.
    /// </summary>
    public class UIPlugin : IUIPlugin
    {
        public void DoInitialisation()
        {
            // SQL Server Compact (Treiber über Dynamic): die Datei sperrt als Ganzes, daher eine
            // Verbindung pro Thread ohne Pooling.
            if (GlobalDBEnvironment.Instance.Database.Dbenvironment.ConnectionTyp == EConnectionType.Dynamic)
            {
                GlobalDBEnvironment.Instance[0].UseConnectionPooling = false;
                GlobalDBEnvironment.Instance.Database.UseConnectionPooling = false;
                BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
            }

            BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
        }
    }
}
