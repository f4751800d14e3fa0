using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// Singleton DAC, also exposed to data-source controls through the static DataObjectMethod
    /// members below.
    /// </summary>
    [DataObject(true)]
    public class LicenceDAC : LicenceDACBase
    {
        /// <summary>
        /// privater Konstruktor. Dadurch sind keine eigenen Instanzen der DAC-Klasse selbst möglich, sondern nur die Instanz, welche von dem Property "Instance" zurück gegeben wird
        /// </summary>
        /// <param name="initializeLater">Wenn true, dann soll die Methode <see cref = "BusinessObjectDAC.InitializeDAC()"/> noch nicht aufgerufen werden, dies muss dann manuell getan werden (genauer gesagt, wird sie dann durch diesen Konstruktor selbst nicht aufgerufen)</param>
        private LicenceDAC(bool initializeLater) : base(initializeLater)
        {
            // Registers this instance so that DatabaseManager.GetDAC<LicenceEntity>() can resolve
            // it, which LicenceEntityInfo relies on.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<LicenceEntity>(this);
        }

        private static LicenceDAC _instance;

        /// <summary>
        /// erstellt eine Instanz dieser Klasse, initialisiert diese aber noch nicht - wird nur von <see cref="InitializeDAC" /> gebraucht, um die eine Initialisierungsreihenfolge der Dac's abhängig von ihren Referenzen zu erzwingen
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Repeated calls keep the first instance; if Instance was read first, the existing
            // initialised instance is kept.
            if (_instance == null)
                _instance = new LicenceDAC(true);
        }

        /// <summary>
        /// gibt eine statische Instanz dieser Klasse zurück
        /// </summary>
        /// <returns></returns>
        public static LicenceDAC Instance
        {
            get
            {
                // Reading Instance before DoInitialisation creates a fully initialised instance
                // without the index environment assigned, and later creation calls do not replace
                // it.
                if (_instance == null)
                    _instance = new LicenceDAC(false);
                return _instance;
            }
        }

        /// <summary>
        /// Insert-Methode für Objektdatasource
        /// </summary>
        /// <param name="_licence ">LicenceEntity</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(LicenceEntity _licence)
        {
            // The static data-source methods always go through the singleton.
            Instance.insert(_licence);
        }

        /// <summary>
        /// Update-Methode für Objektdatasource
        /// </summary>
        /// <param name="_licence ">LicenceEntity</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(LicenceEntity _licence)
        {
            Instance.update(_licence);
        }

        /// <summary>
        /// Delete-Methode für Objektdatasource
        /// </summary>
        /// <param name="_licence ">LicenceEntity</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(LicenceEntity _licence)
        {
            Instance.delete(_licence);
        }

        /// <summary>
        /// gibt alle Daten dieser Klasse als eine typisierte Liste der Elementklasse zurück
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<LicenceEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    }
}
