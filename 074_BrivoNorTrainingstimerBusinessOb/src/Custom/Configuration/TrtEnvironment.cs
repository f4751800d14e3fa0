using System;
using System.Configuration;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Configuration
{
    /// <summary>
    /// Einstellungen der Installation aus der Programmkonfiguration (AppSettings).
    /// </summary>
    public class TrtEnvironment
    {
        private static readonly TrtEnvironment _instance = new TrtEnvironment();

        public static TrtEnvironment Instance
        {
            get { return _instance; }
        }

        private TrtEnvironment()
        {
        }

        /// <summary>
        /// Ob Trainingsmodule als Vorlage gespeichert werden dürfen
        /// (AppSettings "AllowCreatingTrainingModuleTemplates", ohne Eintrag erlaubt).
        /// </summary>
        public bool AllowCreatingTrainingModuleTemplates
        {
            get
            {
                string value = ConfigurationManager.AppSettings["AllowCreatingTrainingModuleTemplates"];
                return string.IsNullOrEmpty(value) || Convert.ToBoolean(value);
            }
        }
    }
}
