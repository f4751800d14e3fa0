/*
 * Keeps one shared data-access object for swimming training modules, created on first use. Static
 * Insert, Update, Delete and FindAllStatic wrappers carry DataObject attributes so data-bound
 * designers can call them. Each wrapper goes through Instance, so calling any of them creates the
 * object if it does not exist yet.
 */
#region
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.DAC.Base;
using System.ComponentModel;
#endregion

namespace BrivoNor.Trainingstimer.SwimmingBusinessObjects.DAC
{
    [DataObject(true)]
    public class TrainingModuleDAC : TrainingModuleDACBase
    {
        #region singleton

        private static TrainingModuleDAC _instance=null;

        #region constructor

        /// <summary>
        /// The constructor registers this DAC for TrainingModuleEntity with DatabaseManager, so
        /// registration happens as soon as the single instance exists. initializeLater is passed to
        /// the base unchanged.
        /// </summary>
        private TrainingModuleDAC(Boolean initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<TrainingModuleEntity>(this);
        }

        #endregion

        #region public static

        /// <summary>
        /// Startup can use this to create and register the instance while the base postpones its
        /// initialization. Once _instance is set, later Instance calls return it as it is and never
        /// build a second one with false.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new TrainingModuleDAC(true);                
            }
        }

        public static TrainingModuleDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TrainingModuleDAC(false);                    
                }

                return _instance;
            }
        }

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
             return Instance.FindAll();
        }
        #endregion

        #endregion


    }
}
