/*
 * Exposes training module entities through one shared data access object: the first access creates
 * it, its constructor registers it with the database manager for TrainingModuleEntity, and the
 * static Insert, Update, Delete and FindAllStatic methods forward to that instance. The
 * System.ComponentModel attributes mark the class and those static methods as data source
 * operations for design-time data binding.
 */
using System.ComponentModel;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

using BrivoNor.Trainingstimer.GameBusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;



namespace BrivoNor.Trainingstimer.GameBusinessObjects.DAC
{
    [DataObject(true)]
    public class TrainingModuleDAC : TrainingModuleDACBase
    {
        #region Constructors

        /// <summary>
        /// Private contructor; use singleton Instance property.
        /// </summary>		
        private TrainingModuleDAC(bool initializeLater)
            : base(initializeLater)
        {
            // register the new data access class as a DAC for the relation of the business object: 
            DatabaseManager.Instance.RegisterBusinessObjectDAC<TrainingModuleEntity>(this);
        }

        #endregion

        #region instance

        /// <summary>
        /// Holds the single instance; whichever of CreateInstanceWithoutInitialization or Instance
        /// runs first sets it, and neither replaces it afterwards.
        /// </summary>
        private static TrainingModuleDAC _instance = null;

        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                // Passing true defers the base initialization; a later Instance read returns this
                // same object rather than building an initialized one.
                _instance = new TrainingModuleDAC(true);
            }
        }
        static public TrainingModuleDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Passing false asks the base to initialize now; the constructor also
                    // registers this object with the database manager.
                    _instance = new TrainingModuleDAC(false);
                }
                return _instance;
            }
        }

        #endregion

        #region DataAccess methods

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(TrainingModuleEntity _trainingModule)
        {
            Instance.insert(_trainingModule);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(TrainingModuleEntity _trainingModule)
        {
            Instance.update(_trainingModule);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(TrainingModuleEntity _trainingModule)
        {
            Instance.delete(_trainingModule);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TrainingModuleEntity> FindAllStatic()
        {
            // use the instance of the class to call the base function     
            return Instance.FindAll();
        }

        #endregion
    }
}
