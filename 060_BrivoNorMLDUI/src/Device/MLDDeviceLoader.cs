using System;
using System.IO;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// Lädt ein Messgerät (Mld.Device) in den Treiber-Manager: die XML-Datei des Geräts
    /// (XMLConfigFile, relativ zum Programmordner) beschreibt die Messkette.
    /// </summary>
    public class MLDDeviceLoader
    {
        private static MLDDeviceLoader _instance = null;
        private static readonly object _syncObject = new object();

        public static MLDDeviceLoader Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncObject)
                    {
                        if (_instance == null) _instance = new MLDDeviceLoader();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Vor dem Wechsel des Geräts (z.B. um einen Wartedialog zu zeigen).
        /// </summary>
        public event EventHandler BeforeDeviceChanged;

        /// <summary>
        /// Nach dem Wechsel; DriverBootStrapper.Instance.DeviceEntity ist dann das neue Gerät.
        /// </summary>
        public event EventHandler AfterDeviceChanged;

        /// <summary>
        /// Lädt das zuletzt aktive Gerät (Einstellung ActiveDeviceID). Fehlt es in der DB, wird
        /// eine Ausnahme geworfen; der Aufrufer greift dann auf das Demogerät zurück.
        /// </summary>
        public void InitializeMldDriver()
        {
            Guid activeDeviceID = BrivoNor.MLD.BusinessObjects.Properties.Settings.Default.ActiveDeviceID;
            DeviceEntity device = DeviceDAC.Instance.FindAll().FirstOrDefault(x => x.DeviceID == activeDeviceID);
            if (device == null)
                throw new Exception("Das aktive MLD-Gerät " + activeDeviceID + " ist in der Datenbank nicht vorhanden.");
            LoadDevice(device);
        }

        public DeviceEntity GetFirstDemoDevice()
        {
            return DeviceDAC.Instance.FindAll().FirstOrDefault(x => x.IsDemoDevice);
        }

        /// <summary>
        /// Hält die laufende Messkette an, lädt die XML des Geräts und merkt es als aktives Gerät.
        /// </summary>
        public void LoadDevice(DeviceEntity deviceEntity)
        {
            if (deviceEntity == null) throw new ArgumentNullException("deviceEntity");

            if (BeforeDeviceChanged != null) BeforeDeviceChanged(this, EventArgs.Empty);

            DriverBootStrapper bootStrapper = DriverBootStrapper.Instance;
            if (!bootStrapper.DM.IsEverythingStopped()) bootStrapper.DM.ShutDown();
            bootStrapper.DeviceEntity = null;

            string fileName = deviceEntity.XMLConfigFile;
            if (!Path.IsPathRooted(fileName))
                fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            bootStrapper.DM.LoadFromXML(fileName);

            bootStrapper.DeviceEntity = deviceEntity;
            BrivoNor.MLD.BusinessObjects.Properties.Settings.Default.ActiveDeviceID = deviceEntity.DeviceID;
            BrivoNor.MLD.BusinessObjects.Properties.Settings.Default.Save();

            if (AfterDeviceChanged != null) AfterDeviceChanged(this, EventArgs.Empty);
        }
    }
}
