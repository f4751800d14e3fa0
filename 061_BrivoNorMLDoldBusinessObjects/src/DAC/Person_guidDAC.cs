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
    /// Die statische Data-Acces-Class für den Zugriff auf Personen für die Tabelle Person_guid.
    /// </summary>
    [DataObject(true)]
    public class Person_guidDAC : Person_guidDACBase
    {
        /// <summary>
        /// Singelton-Instanzenzeiger.
        /// </summary>
        private static Person_guidDAC _instance = null;

        /// <summary>
        /// Konstruktor dieser Klasse.
        /// </summary>
        /// <param name="initializeLater">Initialisierung später erfolgen lassen?</param>
        private Person_guidDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registers the DAC for Person_guidEntity on every construction, so only one instance
            // should ever be built.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<Person_guidEntity>(this);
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
                _instance = new Person_guidDAC(true);
            }
        }

        /// <summary>
        /// Statische Singelton-Instanz für diese DAC-Klasse.
        /// </summary>
        public static Person_guidDAC Instance
        {
            // This lazy check is not locked; two threads could both construct and register an
            // instance.
            get
            {
                if (_instance == null)
                {
                    // Passing false means the base runs its initialization at once, unlike
                    // CreateInstanceWithoutInitialization.
                    _instance = new Person_guidDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Einfügen in der BusinessObjectClass.Person_guid.
        /// </summary>
        /// <param name="_person_guid">Das zu speichernde Objekt.</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(Person_guidEntity _person_guid)
        {
            // The static wrappers serve data-binding controls through the DataObjectMethod
            // attributes; they all go through the singleton.
            Instance.insert(_person_guid);
        }
        /// <summary>
        /// Änderung in der BusinessObjectClass.Person_guid.
        /// </summary>
        /// <param name="_person_guid">Das zu speichernde Objekt.</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(Person_guidEntity _person_guid)
        {
            Instance.update(_person_guid);
        }
        /// <summary>
        /// Löschen in der BusinessObjectClass.Person_guid.
        /// </summary>
        /// <param name="_person_guid">Das zu löschende Objekt.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(Person_guidEntity _person_guid)
        {
            Instance.delete(_person_guid);
        }

        /// <summary>
        /// Selektieren.
        /// </summary>
        /// <returns>Ergebnis-Liste</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<Person_guidEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    }
}
