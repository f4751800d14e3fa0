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
    /// Singleton DAC with static entry points for design-time data binding.
    /// </summary>
    [DataObject(true)]
    public class ControlPropertyDAC : ControlPropertyDACBase {
        /// <summary>
        /// Created lazily and without a lock; concurrent first access could create two instances.
        /// </summary>
        private static ControlPropertyDAC _instance;

        #region public static methods
        /// <summary>
        /// Constructor of Datenbank DAC
        /// </summary>
        /// <param name="initializeLater">Set to true if the initialization should not take place in the constructor. See uc_generic_list.cs in BrivoNor.Businessobjects.UI for further explanation</param>
        private ControlPropertyDAC(bool initializeLater)
            : base(initializeLater) {
                // Registers every new instance with the DatabaseManager, so construction is kept
                // private.
                DatabaseManager.Instance.RegisterBusinessObjectDAC<ControlPropertyEntity>(this);
        }

        /// <summary>
        /// Creates the instance with deferred initialization; ignored when an instance already
        /// exists.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if (_instance == null) {
                _instance = new ControlPropertyDAC(true);
            }
        }
        /// <summary>
        /// First access creates an initialized instance unless a deferred one exists already.
        /// </summary>
        public static ControlPropertyDAC Instance {
            get {
                if (_instance == null) {
                    _instance = new ControlPropertyDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Inserts a ControlProperty object to the database
        /// </summary>
        /// <param name="_controlProperty"></param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(ControlPropertyEntity _controlProperty) {
            Instance.insert(_controlProperty);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ControlPropertyEntity _controlProperty) {
            Instance.update(_controlProperty);
        }

        /// <summary>
        /// Delete a ControlProperty object from database
        /// 
        /// </summary>
        /// <param name="_controlProperty"></param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ControlPropertyEntity _controlProperty) {
            Instance.delete(_controlProperty);
        }

        /// <summary>
        /// Selects all objects from the ControlProperty-Table
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ControlPropertyEntity> FindAllStatic() {
            // Loads every row of the table through the shared instance.
            return Instance.FindAll();
        }
        #endregion
    }
}
