using System.IO;
using System.Reflection;

namespace BrivoNor.MLD.Starter
{
    /// <summary>
    /// Das Schema einer neuen MLD-Datenbank (erster Start): die Skripte von BelmeVioCore,
    /// Filtersuche, Trainingstimer und MLD und der Menübaum des MLD mit den Tabellenrechten der Administratoren, mit @DELIMITER@ verbunden.
    /// CreateDbSchemaIfNotExists führt es nur aus, wenn die Datenbank noch nicht existiert.
    /// </summary>
    public static class MldDatabaseSchema
    {
        public const string DELIMITER = "@DELIMITER@";

        public static string Script
        {
            get
            {
                return BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + DELIMITER + SeedScript;
            }
        }

        private static string SeedScript
        {
            get
            {
                using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("BrivoNor.MLD.Starter.MldSeed.sql")))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
