/*
 * Provides the single shared DatabaseStateEntity data-access object together with static Insert,
 * Update, Delete and FindAllStatic methods. These methods are marked for design-time data binding
 * and forward to that one instance. The instance is created lazily by whichever runs first:
 * CreateInstanceWithoutInitialization, which passes initializeLater true, or the Instance getter,
 * which passes false. Because both check _instance for null, the first caller fixes the
 * initialization mode for the lifetime of the static field. The constructor registers every new
 * instance with DatabaseManager.Instance.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using System.ComponentModel;
using System.Collections.Generic;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC {
    /// <summary>
    /// DataObject(true) lets design-time data-source tools list this class; they find the static
    /// methods through their DataObjectMethod attributes.
    /// </summary>
    [DataObject(true)]
    public class DatabaseStateDAC  : DatabaseStateDACBase{
        /// <summary>
        /// Set once by the first of the two creators to run and never reset or replaced afterwards.
        /// </summary>
        private static DatabaseStateDAC _instance;

        /// <summary>
        /// Creates a DatabaseStateDAC Object
        /// </summary>
        private DatabaseStateDAC(bool initializeLater)
            : base(initializeLater) {
            // Registration happens inside the constructor, so it takes place once for each
            // instance built. Both creators build an instance only when _instance is null.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<DatabaseStateEntity>(this);
        }


        /// <summary>
        /// After Instance has created an initialized object, calling this does nothing. Called
        /// first, it makes Instance return the deferred object later.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if (_instance == null) {
                _instance = new DatabaseStateDAC(true);
            }
        }
        #region Public Methods

        /// <summary>
        /// Returns an singleton instance of DatabaseStateDAC
        /// </summary>
        public static DatabaseStateDAC Instance {
            get {
                //create and initialize is neccessary
                if (_instance == null) {
                    // Reached only when CreateInstanceWithoutInitialization has not run, so this
                    // instance is built with initializeLater false.
                    _instance = new DatabaseStateDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Reading Instance here may create and initialize the singleton on the first insert;
        /// Update, Delete and FindAllStatic behave the same way.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(DatabaseStateEntity _databaseState) {
            Instance.insert(_databaseState);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(DatabaseStateEntity _databaseState) {
            Instance.update(_databaseState);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(DatabaseStateEntity _databaseState) {
            Instance.delete(_databaseState);
        }

        /// <summary>
        /// Returns the inherited FindAll of the singleton, wrapped in a static method so
        /// data-binding tools can call it without an instance.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<DatabaseStateEntity> FindAllStatic() {
            return Instance.FindAll();
        }

        #endregion


    }
}
