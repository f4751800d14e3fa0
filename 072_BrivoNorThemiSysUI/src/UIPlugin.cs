/*
 * Reads and writes the two global settings that decide whether the document-management component
 * is used and which service address it connects to, then initializes the client facade either
 * in-process or over the WCF service. DoInitialisation drives this: it loops, and whenever
 * initialization throws it shows a dialog to correct the settings. The loop ends when
 * initialization succeeds, the feature is switched off, or the user cancels and the application
 * exits. After success it wires list-source handlers into two factories, adds the entity assembly
 * to the type reflector and hooks a signature dialog into the facade.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.UI;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.UI.Forms;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.ThemiSys.UI.Forms.Settings;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Forms.DigiSig;
using BrivoNor.ThemiSys.ServerInterface;
using BrivoNor.ThemiSys.WcfServiceClient;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;

namespace BrivoNor.ThemiSys.UI
{
    public class UIPlugin : IUIPlugin
    {
        /// <summary>
        /// Compared case-insensitively with the database a filter query targets; only matching
        /// queries are answered from the index database.
        /// </summary>
        public const string DFSDATABASENAME = "ThemiSys";

        /// <summary>
        /// A missing setting is saved as "False" before the exception is thrown, so the next call
        /// returns false instead of throwing again. A stored value that bool.TryParse rejects, such
        /// as "yes", also yields false.
        /// </summary>
        public bool GetThemiSysUse()
        {
            GlobalSettingEntity entity = GlobalSettingDAC.Instance.FindByName("UseThemiSys");
            if (entity == null)
            {
                entity = new GlobalSettingEntity();
                entity.Name = "UseThemiSys";
                entity.SettingValue = false.ToString();
                entity.Save();
                throw new ConfigurationException("ThemiSys not configured!");
            }
            bool useThemiSys = false;
            if (bool.TryParse(entity.SettingValue, out useThemiSys))
                return useThemiSys;
            return false;
        }

        /// <summary>
        /// The default stored here has a placeholder host name, so a first run ends up in the
        /// settings dialog unless the address is corrected. An empty stored value makes
        /// DoInitialisation choose the in-process facade.
        /// </summary>
        public string GetThemiSysServiceUrl()
        {
            // Defaulteintrag erstellen wenn nicht vorhanden
            GlobalSettingEntity entity = GlobalSettingDAC.Instance.FindByName("ThemiSysServiceUrl");
            if (entity == null)
            {
                entity = new GlobalSettingEntity();
                entity.Name = "ThemiSysServiceUrl";
                entity.SettingValue = "net.tcp://SERVERNAME:8090/Conference/Streaming";
                entity.Save();
            }
            return entity.SettingValue;
        }

        /// <summary>
        /// Each setting is looked up by name and created only when absent, so repeated saves update
        /// the same two entries.
        /// </summary>
        public void SaveThemiSysSettings(string url, bool useThemiSys)
        {
            // UseThemiSys
            GlobalSettingEntity entity = GlobalSettingDAC.Instance.FindByName("UseThemiSys");
            if (entity == null)
            {
                entity = new GlobalSettingEntity();
                entity.Name = "UseThemiSys";
            }
            entity.SettingValue = useThemiSys.ToString();
            entity.Save();
            // ThemiSysServiceUrl
            entity = GlobalSettingDAC.Instance.FindByName("ThemiSysServiceUrl");
            if (entity == null)
            {
                entity = new GlobalSettingEntity();
                entity.Name = "ThemiSysServiceUrl";
            }
            entity.SettingValue = url;
            entity.Save();
        }

        public void DoInitialisation()
        {
            // Test ob UseThemiSys in den Settings gesetzt ist, wenn nein dann erstellen und exception werfen.

            while (true)
            {
                // Reading the settings and calling Initialize both sit inside the try, so a
                // missing setting and a failed connection both lead to the settings dialog.
                try
                {
                    // Falls ThemiSys eingesetzt wird - Dependencies überprüfen
                    if (!GetThemiSysUse())
                        return;   // ThemiSys ist nicht aktiv passt alles
                    string url = GetThemiSysServiceUrl();
                    // A null or empty address selects the local server facade; any other value is
                    // passed to the WCF facade as its endpoint.
                    if (String.IsNullOrEmpty(url))
                        ThemiSysClientFacade.Instance.Initialize(typeof(ThemiSysServerFacade));   // ThemiSys lokal nutzen
                    else
                        ThemiSysClientFacade.Instance.Initialize(typeof(ThemiSysWcfFacade), url); // ThemiSys Service nutzen
                }
                catch (Exception ex)
                {
                    using (ChooseWCFServiceUrlForm f = new ChooseWCFServiceUrlForm())
                    {
                        // On a database without the setting, the first GetThemiSysUse stored
                        // "False" and threw, so this call returns false and the dialog opens with
                        // the feature off and the default address.
                        f.SetInfo(ex.Message, GetThemiSysServiceUrl(), GetThemiSysUse());
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            SaveThemiSysSettings(f.GetURL(), f.GetUseOfThemiSys());
                        }
                        else
                        {
                            // Application.Exit only requests shutdown, so the return keeps the
                            // remaining initialization and handler wiring from running.
                            Application.Exit();
                            return;
                        }
                    }
                    // After the new settings are saved, the loop reads them again and retries
                    // initialization.
                    continue;
                }
                break;  // ok ok Schleife abbrechen
            }

            // These registrations run only after the loop ends through break; the early return
            // taken when the feature is off skips them.
            MdFactory.ThemisysGetIBOFListSource += new EventHandler<MdGetIBOFListSourceEventArgs>(MdFactory_ThemisysGetIBOFListSource);
            DFSFactory.DfsGetListSource += new EventHandler<DfsGetListSourceEventArgs>(DFSFactory_DfsGetListSource);
            // die Geschäftsobjekte der Formularzuordnungen (CfgFormMapping) von ThemiSys auffindbar machen
            TypeReflector.Instance.AddAssembly(typeof(DatabaseEntity).Assembly);
            ThemiSysClientFacade.Instance.ConfigureGetSignatureDataHandler(new EventHandler<SignatureDataEventArgs>(getSignatureData));
            
        }
        /// <summary>
        /// Shows the signature data in a centred dialog; any result other than OK sets Canceled so
        /// the facade's caller can abandon the signing.
        /// </summary>
        private void getSignatureData(object Sender, SignatureDataEventArgs se)
        {
            using (SignatureForm f = new SignatureForm())
            {
                f.SignatureData = se.SignatureData;
                f.StartPosition = FormStartPosition.CenterParent;
                if (f.ShowDialog() != DialogResult.OK)
                {
                    se.Canceled = true;
                }
            }
        }

        void MdFactory_ThemisysGetIBOFListSource(object sender, MdGetIBOFListSourceEventArgs e)
        {
            // Hands back the list currently shown by the popup registered under the requested
            // name.
            e.Lst = (IBOFComboPool.Instance.GetRegisteredPopupForm(e.RegisteredPopupName)).GetCurrentShownList();
        }

        /// <summary>
        /// Die Filtersuchen über die Tabellen der Dokumentenverwaltung (DFS-Datenbank "ThemiSys", z.B.
        /// die Datenbanksuche des Dateiimports) laufen auf ihrer Index-Datenbank.
        /// </summary>
        void DFSFactory_DfsGetListSource(object sender, DfsGetListSourceEventArgs e)
        {
            // Queries aimed at any other database return without filling, leaving them to other
            // handlers.
            if (e.DfsQueryContainer.ExecuteOnDatabase.ToLower() != DFSDATABASENAME.ToLower())
                return;
            // Runs the query's SQL with its parameters on the index database and fills the event's
            // DataSet under the root table name that DFSFactory expects.
            ThemiSysClientFacade.Instance.IndexDBEnvironment.Database.FillDataSet(e.DfsQueryContainer.Sql, DFSFactory.ROOTDATATABLENAME, e.DataSet, e.DfsQueryContainer.Parameter);
        }

    }
}
