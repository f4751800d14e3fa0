using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.Starter
{
    /// <summary>
    /// Das Schema einer neuen Trainingstimer-Datenbank (erster Start): die Skripte von BelmeVioCore,
    /// Filtersuche, ThemiSync, Trainingstimer mit seinen Modulen, Lizenzen und MLD und der Menübaum,
    /// mit @DELIMITER@ verbunden. CreateDbSchemaIfNotExists führt es nur aus, wenn die Datenbank
    /// noch nicht existiert.
    /// </summary>
    public static class TrtDatabaseSchema
    {
        public const string DELIMITER = "@DELIMITER@";

        public static string Script
        {
            get
            {
                return BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.ThemiSys.UI.InitializeMenu.DbSchemaScript
                    + DELIMITER + BrivoNor.ThemiSync.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.GameBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.MuscularEndBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.PowerBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.SwimmingBusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + MenuScript;
            }
        }

        /// <summary>
        /// Das Bild der Startseiten-Aktion (das Programmsymbol), sofern sie noch keines hat: ihre
        /// Baumaktion (ShowStartPage) liefert kein eigenes Bild, der Menübaum zeigt dieses.
        /// </summary>
        public static void SetStartPagePicture(Database database)
        {
            byte[] picture;
            using (MemoryStream ms = new MemoryStream())
            {
                Properties.Resources.trt.ToBitmap().Save(ms, ImageFormat.Png);
                picture = ms.ToArray();
            }
            string pictureParameter = database.GetEncodedParameter("Picture");
            string idParameter = database.GetEncodedParameter("CfgMenuActionID");
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["Picture"] = picture;
            parameters["CfgMenuActionID"] = BrivoNor.MLD.BusinessObjects.Custom.Const.MldConstants.MldGuids.STARTPAGE_MENUACTION_GUID;
            database.ExecuteNonQuery("UPDATE [Core.CfgMenuAction] SET [Picture] = " + pictureParameter + " WHERE [CfgMenuActionID] = " + idParameter + " AND [Picture] IS NULL", parameters);
        }

        /// <summary>
        /// Die Datenbanken der Dokumentenverwaltung (ThemiSys, lokal), die die Programmkonfiguration
        /// nennt (THEMIINDEX, THEMIDATA_*): beim ersten Start mit dem Schema von ThemiSys anlegen.
        /// </summary>
        public static void CreateThemiSysDatabases()
        {
            foreach (System.Configuration.ConnectionStringSettings setting in System.Configuration.ConfigurationManager.ConnectionStrings)
            {
                if (!setting.Name.StartsWith("THEMIINDEX") && !setting.Name.StartsWith("THEMIDATA_")) continue;
                string[] providerAndAssemblyName = setting.ProviderName.Split(',');
                DBEnvironment environment = new DBEnvironment(setting.ConnectionString, (EConnectionType)Enum.Parse(typeof(EConnectionType), providerAndAssemblyName[0]));
                if (providerAndAssemblyName.Length > 1) environment.DbAssemblyName = providerAndAssemblyName[1];
                environment.DbNameGenerator = new BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators.CETableNameGenerator();
                environment.EstablishConnectionWhileCreating = false;
                environment.UseConnectionPooling = false;
                // der Index mit den Tabellen von ThemiSync: der ThemiSyncManager (068) macht aus ihm ein Archiv und liest eines ein
                environment.CreateDbSchemaIfNotExists(BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + (setting.Name.StartsWith("THEMIINDEX") ? DELIMITER + BrivoNor.ThemiSync.BusinessObjects.DAC.InitializeDAC.DbSchemaScript : ""), DELIMITER);
                environment.Database.CloseConnection();
            }
        }

        private static string MenuScript
        {
            get
            {
                using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("BrivoNor.Trainingstimer.Starter.TrtMenu.sql")))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
