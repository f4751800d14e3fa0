using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using L = BrivoNor.Datenbank;
using System.ComponentModel; // DataObjectAttribute, DataObjectMethodAttribute
using BrivoNor.Businessobjects.Resources;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC {
    /// <summary>
    /// DataObject marks the class for design-time data binding; the static methods below carry the
    /// matching Insert, Update, Delete and Select attributes.
    /// </summary>
    [DataObject(true)]
    public class DatabaseDAC : DatabaseDACBase {
        /// <summary>
        /// Single shared instance, created lazily; the creation is not guarded by a lock.
        /// </summary>
        private static DatabaseDAC _instance;

        #region public static methods
        /// <summary>
        /// Constructor of Datenbank DAC
        /// </summary>
        /// <param name="initializeLater">Set to true if the initialization should not take place in the constructor. See uc_generic_list.cs in BrivoNor.Businessobjects.UI for further explanation</param>
        private DatabaseDAC(bool initializeLater)
            : base(initializeLater) {
                // Each new instance registers itself with the DatabaseManager, which is why only
                // the singleton paths below construct one.
                DatabaseManager.Instance.RegisterBusinessObjectDAC<DatabaseEntity>(this);
        }

        /// <summary>
        /// Creates the instance with deferred initialization; does nothing if an instance already
        /// exists, including a fully initialized one.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if (_instance == null) {
                _instance = new DatabaseDAC(true);
            }
        }
        /// <summary>
        /// First access creates a fully initialized instance unless
        /// CreateInstanceWithoutInitialization ran before.
        /// </summary>
        public static DatabaseDAC Instance {
            get {
                if (_instance == null) {
                    _instance = new DatabaseDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Inserts a Database object to the database
        /// </summary>
        /// <param name="_database"></param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(DatabaseEntity _database) {
            Instance.insert(_database);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(DatabaseEntity _database) {
            Instance.update(_database);
        }

        /// <summary>
        /// Delete a Database object from database
        /// 
        /// </summary>
        /// <param name="_database"></param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(DatabaseEntity _database) {
            Instance.delete(_database);
        }

        /// <summary>
        /// Selects all objects from the Database-Table
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<DatabaseEntity> FindAllStatic() {
            return Instance.FindAll();
        }
        #endregion
    }
}
