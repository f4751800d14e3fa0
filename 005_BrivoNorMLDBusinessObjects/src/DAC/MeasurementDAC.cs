using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Basis-Klasse (Da-Objekt) für 
    /// Entity-Klasse Measurement (Datenbanktabelle Measurement)
    /// bearbeitet die Verbindung zur Datenbank (für Operationen z.B. Insert, Delete, Update, FindById, FindAll,...)
    /// 
    /// >GENERATED CLASS<
    /// DON'T CHANGE CLASS-CODES
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    public class MeasurementDAC : MeasurementDACBase
    {
        #region singleton pattern

        /// <summary>
        /// singleton pattern: private variable for class instance
        /// </summary>
        private static MeasurementDAC _instance;
        /// <summary>
        /// singleton pattern: private constructor 
        /// </summary>
        /// <param name="initializeLater">defines, if initialization should be done later</param>
        private MeasurementDAC(bool initializeLater)
            : base(initializeLater)
        {
	    //register class in database manager
	    DatabaseManager.Instance.RegisterBusinessObjectDAC<MeasurementEntity>(this);
        }
        /// <summary>
        /// singleton pattern: creation of the class instance with initialization defered.
        /// Use this method, if you want to avoid the initialization of the 
        /// DAC class and the database connection in the constructor.
        /// Initialization is then done on the first call of the Instance
        /// property of this class.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // A second call is a no-op: an instance that already exists, initialized or not, is
            // kept, and the constructor does not register again.
            if (_instance == null)
            {
                // Passing true defers base initialization; per the summary above, it is then done
                // on the first Instance access.
                _instance = new MeasurementDAC(true);
            }
        }        
        /// <summary>
        /// singleton pattern: class instance
        /// </summary>
        public static MeasurementDAC Instance
        {
            get
            {
                // The null check is not locked, so two threads reaching it at once could each
                // construct an instance and register twice with the database manager.
                if (_instance == null)
                {
                    // Creating the instance here passes false, so the base performs its
                    // initialization now; this only happens when
                    // CreateInstanceWithoutInitialization was not called first.
                    _instance = new MeasurementDAC(false);
                }
                return _instance;
            }
        }

        #endregion

        #region public static CRUDL methods

        /// <summary>
        /// inserts a new Measurement entity into the database
        /// </summary>
        /// <param name="_measurement">entity to be inserted</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(MeasurementEntity _measurement)
        {
            // Each static wrapper goes through Instance, so calling any of them before the
            // singleton exists creates it and initializes it immediately.
            Instance.insert(_measurement);
        }
        /// <summary>
        /// updates the database entity of a Measurement entity
        /// </summary>
        /// <param name="_measurement">entity to be updated</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(MeasurementEntity _measurement)
        {
            Instance.update(_measurement);
        }
        /// <summary>
        /// deletes a Measurement entity in the database
        /// </summary>
        /// <param name="_measurement">entity to be deleted</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(MeasurementEntity _measurement)
        {
            Instance.delete(_measurement);
        }
        /// <summary>
        /// reads all Measurement entities from the database
        /// </summary>
        /// <returns>List of all Measurement entities</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static List<MeasurementEntity> FindAllStatic()
        {
            // Data-bound components use this as the default Select method; it returns the base
            // FindAll result for the shared instance.
            return Instance.FindAll();
        }

        #endregion
    }
}
