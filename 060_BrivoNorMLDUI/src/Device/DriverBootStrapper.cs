using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.DriverManager;

namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// Hält den Treiber-Manager (Messkette aus der Geräte-XML) und das Gerät, das gerade geladen ist.
    /// Geladen wird über MLDDeviceLoader.
    /// </summary>
    public class DriverBootStrapper
    {
        private static DriverBootStrapper _instance = null;
        private static readonly object _syncObject = new object();

        private DriverBootStrapper()
        {
        }

        public static DriverBootStrapper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncObject)
                    {
                        if (_instance == null) _instance = new DriverBootStrapper();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Der Treiber-Manager; es gibt nur einen (sein Konstruktor verändert den TypeReflector).
        /// </summary>
        public DriverManagerFacade DM
        {
            get { return DriverManagerFacade.Instance; }
        }

        /// <summary>
        /// Das geladene Gerät; null, solange keines geladen ist.
        /// </summary>
        public DeviceEntity DeviceEntity { get; set; }
    }
}
