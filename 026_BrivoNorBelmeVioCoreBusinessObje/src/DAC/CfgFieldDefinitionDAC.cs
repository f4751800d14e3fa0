#define DEBUG
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Der DAC (Data Access Component) fuer diese Klasse.
	/// </summary>
	[DataObject(true)]
	public class CfgFieldDefinitionDAC : CfgFieldDefinitionDACBase
	{
        /// <summary>
        /// Holds the single instance; it is created lazily and without locking.
        /// </summary>
        private static CfgFieldDefinitionDAC _instance;


        /// <summary>
        /// Der Konstruktor fuer diese Klasse.
        /// </summary>
        private CfgFieldDefinitionDAC(bool initializeLater)
            : base(initializeLater)
        {            
            // Every construction registers this DAC with DatabaseManager, so a second instance
            // would register again.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgFieldDefinitionEntity>(this);
        }

        /// <summary>
        /// Erzeugt die Instanz des Singletons ohne Initialisierung.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance with initialization deferred, so registration can happen before
            // the DAC is used; a later call to Instance keeps this instance.
            if (_instance == null)
            {
                _instance = new CfgFieldDefinitionDAC(true);
            }
        }

        /// <summary>
        /// Die Instanz-Eigenschaft des Singletons
        /// </summary>
        public static CfgFieldDefinitionDAC Instance
        {            
            get
            {
                if (_instance == null)
                {
                    // A DAC created here is fully initialized; the null check is not thread-safe,
                    // so two first calls at the same time can build and register twice.
                    _instance = new CfgFieldDefinitionDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Statischer Insert
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgFieldDefinitionEntity _cfgFieldDefinition)
        {
            // The static wrappers exist for designer data binding through the DataObjectMethod
            // attributes; each one goes through the singleton.
            Instance.insert(_cfgFieldDefinition);
        }

        /// <summary>
        /// Statisches Update
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgFieldDefinitionEntity _cfgFieldDefinition)
        {
            Instance.update(_cfgFieldDefinition);
        }

        /// <summary>
        /// Statisches Delete
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgFieldDefinitionEntity _cfgFieldDefinition)
        {
            Instance.delete(_cfgFieldDefinition);
        }

        /// <summary>
        /// Statische Funktion FindAll
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgFieldDefinitionEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// This adds nothing to the base behaviour; it is kept as a place where a subclass-specific
        /// cache reset can be added.
        /// </summary>
        public override void ClearObjectCache()
        {
            base.ClearObjectCache();
        }

        /// <summary>
        /// Returns CfgFieldDefinition.
        /// </summary>
        /// <param name="database">Database</param>
        /// <param name="name">Name</param>
        /// <param name="userVisible">User visible</param>
        /// <param name="databaseField">Is a database field</param>
        /// <param name="type">Data class</param>
        /// <returns>instance or null if create failed</returns>
        public virtual CfgFieldDefinitionEntity GetCfgFieldDefinition(Database database, string name, bool userVisible, bool databaseField, Type type)
        {
            // Returns the first definition stored under name for the table of type, or, when there
            // is none, creates and saves a new one for the table of type.
            CfgFieldDefinitionEntity retVal = null;

            // versuche die vorhandene Field Definition zu erhalten.
            // Bestimmte Felder werden in der Field Definition als extra deklariert weil
            // sie spezielle Layouts haben.
            var tableDefinitionID = CfgTableDefinitionDAC.Instance.GetTableDefinition(database, type).CfgTableDefinitionID;
            IList<CfgFieldDefinitionEntity> fieldDefinitions = Instance.FindByName(database, name);
            // The lookup matches on name and then on table, so a field with the same name in
            // another table is not reused.
            CfgFieldDefinitionEntity match = null;
            foreach (CfgFieldDefinitionEntity fieldDefinition in fieldDefinitions)
            {
                if (fieldDefinition.CfgTableDefinitionID == tableDefinitionID)
                {
                    match = fieldDefinition;
                    break;
                }
            }
            if (match == null)
            {
                // es wurde keine Field Definition gefunden. Soll eine erstellt werden?

                // versuche den Type des Feldes zu ermitteln
                Type dtype = null;
                try
                {
                    // Any failure while resolving the property type, such as an unregistered DAC
                    // or an unknown property, is swallowed so the string default applies.
                    dtype = DatabaseManager.Instance.GetDACByType(type).BusinessObjectMetaData.GetPropertyMetaData(name).Type;
                }
                catch { }
                
                // Example: for a computed property with no metadata, the definition is stored with
                // the string data type.
                if (dtype == null)
                    dtype = typeof(string);

                // Title is set equal to name, and the created and changed user IDs are Guid.Empty;
                // both timestamps come from the local clock.
                retVal = new CfgFieldDefinitionEntity(database, Guid.NewGuid(), 
                            tableDefinitionID,
                            CfgDataTypeDAC.Instance.FindDataTypeByType(dtype).CfgDataTypeID,
                            name, 
                            name, 
                            userVisible, 
                            databaseField, 
                            false,
                            DateTime.Now,
                            Guid.Empty,
                            DateTime.Now,
                            Guid.Empty
                            );

                // The save goes to the given database, so inside a transaction the new definition
                // disappears on rollback.
                retVal.Save();
            }
            else
            {
                // die Field Definition fuer die Tabelle wurde gefunden.
                retVal = match;
            }

            return retVal;
        }
    }
}
