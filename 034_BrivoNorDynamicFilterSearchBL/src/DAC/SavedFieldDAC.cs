/*
 * Holds the single SavedFieldDAC that other code reaches through Instance. It exposes static
 * Insert, Update, Delete and FindAllStatic wrappers marked with the ComponentModel data-object
 * attributes, so data-source designers can bind to them. Creating the instance registers it with
 * DatabaseManager, which later GetDAC<SavedFieldEntity> lookups rely on.
 */
namespace BrivoNor.DynamicFilterSearch.BL.DAC {
    using System.Collections.Generic;
    using BrivoNor.Businessobjects;
    using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
    using BrivoNor.DynamicFilterSearch.BL.Entities;
    using System.ComponentModel;

    /// <summary>
    /// This class manages the db access for SavedFieldDAC. 
    /// </summary>
    [DataObject(true)]
    public class SavedFieldDAC : SavedFieldDACBase {

        private static SavedFieldDAC _instance;

        private SavedFieldDAC(bool initializeLater)
            : base(initializeLater) {

            //register Businessobject-DAC at DatabaseManager
            DatabaseManager.Instance.RegisterBusinessObjectDAC<SavedFieldEntity>(this);
        }

        /// <summary>
        /// Creates the instance with initializeLater set. If this runs before the first Instance
        /// access, Instance keeps returning this object and never builds an initialized one.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if (_instance == null) {
                _instance = new SavedFieldDAC(true);
            }
        }

        public static SavedFieldDAC Instance {
            get {
                if (_instance == null) {
                    _instance = new SavedFieldDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Each wrapper forwards to Instance, so the first call creates and registers the DAC if
        /// nothing did before.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
        public static void Insert(SavedFieldEntity _savedField) {
            SavedFieldDAC.Instance.insert(_savedField);
        }
        [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
        public static void Update(SavedFieldEntity _savedField) {
            SavedFieldDAC.Instance.update(_savedField);
        }
        [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
        public static void Delete(SavedFieldEntity _savedField) {
            SavedFieldDAC.Instance.delete(_savedField);
        }
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public static List<SavedFieldEntity> FindAllStatic() {
            return SavedFieldDAC.Instance.FindAll();
        }

    }
}
