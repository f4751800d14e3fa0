using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC
{
	///<summary>
	///Stellt den Datenzugriff für das BusinessObjekt MSmerge_conflicts_infoEntity bereit
	///</summary>
	[DataObject(true)]
    public class MSmerge_conflicts_infoDAC : MSmerge_conflicts_infoDACBase
	{

        /// <summary>
        /// Shared by CreateInstanceWithoutInitialization and Instance; whichever runs first decides
        /// whether initialization is deferred.
        /// </summary>
        private static MSmerge_conflicts_infoDAC _instance;

        ///<summary>
        ///Ctor soll nicht von außen aufgerufen werden.
        ///Mit "initializeLater"==true kann eine Initialisierung (Anlegen von Tabellen usw.) verzögert werden
        ///</summary>
        private MSmerge_conflicts_infoDAC(bool initializeLater)
            : base(initializeLater)
        {
            //Register DAC
            DatabaseManager.Instance.RegisterBusinessObjectDAC<MSmerge_conflicts_infoEntity>(this);
        }

        ///<summary>
        ///Erzeugt eine Instanz dieses DACs ohne diese jedoch zu initiaisieren (wird für constraints benötigt)
        ///</summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If the instance is null then create one.
            if (_instance == null)
            {
                // Creating the instance with initializeLater true defers table creation; a later
                // Instance call returns this same object and does not initialize it.
                _instance = new MSmerge_conflicts_infoDAC(true);
            }
        }

        /// <summary>
        /// Liefert das Singleton des DAOs für <c>MSmerge_conflicts_infoEntity.</c><br />
        /// Vorsicht: Die Methode (bzw. Property) ist nicht Thread-Safe. Daher sollte der erste Aufruf und damit die 
        /// Instanzierung ausserhalb der Threads geschehen.
        /// </summary>
        public static MSmerge_conflicts_infoDAC Instance
        {
            get
            {
                // If the instance is null then create one.
                if (_instance == null)
                {
                    // Creating the instance here initializes it immediately and registers it with
                    // DatabaseManager in the constructor. This is not thread-safe: two concurrent
                    // first calls could both construct and register an instance.
                    _instance = new MSmerge_conflicts_infoDAC(false);
                }
                return _instance;
            }
        }
        /// <summary>
        /// Inserts an MSmerge_conflicts_infoEntity into the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(MSmerge_conflicts_infoEntity _mSmerge_conflicts_info)
        {
            // The static CRUD wrappers always go through the singleton and thus through the
            // default environment it was set up with.
            Instance.insert(_mSmerge_conflicts_info);
        }

        /// <summary>
        /// Updates an existing MSmerge_conflicts_infoEntity in the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(MSmerge_conflicts_infoEntity _mSmerge_conflicts_info)
        {
            Instance.update(_mSmerge_conflicts_info);
        }

        /// <summary>
        /// Deletes an existing MSmerge_conflicts_infoEntity in the database
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(MSmerge_conflicts_infoEntity _mSmerge_conflicts_info)
        {
            Instance.delete(_mSmerge_conflicts_info);
        }

        ///<summary>
        ///Sucht alle Einträge
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<MSmerge_conflicts_infoEntity> FindAllStatic()
        {
            // Loads the whole table without a limit.
            return Instance.FindAll();
        }
	}
}
