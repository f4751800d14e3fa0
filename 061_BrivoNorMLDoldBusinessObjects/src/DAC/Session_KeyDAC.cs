using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
    /// <summary>
    /// Die statische Data-Acces-Class für den Zugriff auf für die Tabelle Session_Key.
    /// </summary>
    [DataObject(true)]
    public class Session_KeyDAC : Session_KeyDACBase
    {
        /// <summary>
        /// Singelton-Instanzenzeiger.
        /// </summary>
        private static Session_KeyDAC _instance = null;

        /// <summary>
        /// Konstruktor dieser Klasse.
        /// </summary>
        /// <param name="initializeLater">Initialisierung später erfolgen lassen?</param>
        private Session_KeyDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registers the DAC for Session_KeyEntity on every construction, so only one instance
            // should ever be built.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<Session_KeyEntity>(this);
        }

        /// <summary>
        /// Das Singelton erzeugen, ohne die Initialisierung auszuführen,
        /// damit die Subklasse erst ihren Konstruktor ausführen kann.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Does nothing when an instance already exists, even if that one was already
            // initialized.
            if (_instance == null)
            {
                _instance = new Session_KeyDAC(true);
            }
        }

        /// <summary>
        /// Statische Singelton-Instanz für diese DAC-Klasse.
        /// </summary>
        public static Session_KeyDAC Instance
        {
            get
            {
                // This lazy check is not locked; two threads could both construct and register an
                // instance.
                if (_instance == null)
                {
                    // Passing false means the base runs its initialization at once, unlike
                    // CreateInstanceWithoutInitialization.
                    _instance = new Session_KeyDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Einfügen.
        /// </summary>
        /// <param name="_session_Key">Das zu speichernde Objekt.</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(Session_KeyEntity _session_Key)
        {
            // The static wrappers serve data-binding controls through the DataObjectMethod
            // attributes; they all go through the singleton.
            Instance.insert(_session_Key);
        }
        /// <summary>
        /// Änderung.
        /// </summary>
        /// <param name="_session_Key">Das zu speichernde Objekt.</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(Session_KeyEntity _session_Key)
        {
            Instance.update(_session_Key);
        }
        /// <summary>
        /// Löschen.
        /// </summary>
        /// <param name="_session_Key">Das zu löschende Objekt.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(Session_KeyEntity _session_Key)
        {
            Instance.delete(_session_Key);
        }

        /// <summary>
        /// Selektieren.
        /// </summary>
        /// <returns>Ergebnis-Liste</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<Session_KeyEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    }
}
