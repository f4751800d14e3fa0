/*
 * Gives training-module state entities one shared data-access object, created lazily and
 * registered with DatabaseManager in its constructor. It exposes static insert, update, delete and
 * select methods marked as data-object methods so data-bound controls can call them. Each static
 * method forwards to Instance, creating it on first use.
 */
using System.Collections.Generic;
using System.Windows;
using System.Linq;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;

using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	[System.ComponentModel.DataObject(true)]
    public class TrainingModuleStateDAC : BrivoNor.Trainingstimer.BusinessObjects.DAC.Base.TrainingModuleStateDACBase
    {
        #region Singleton

        private static TrainingModuleStateDAC _instance = null;

		//Konstruktor
        private TrainingModuleStateDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registers this object with DatabaseManager as soon as it is built, whichever of the
            // two creation paths ran.
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Creates the instance with initializeLater true only when none exists; once set, Instance
        /// reuses it and never builds a second one.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new TrainingModuleStateDAC(true);
            }
        }

        public static TrainingModuleStateDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TrainingModuleStateDAC(false);
                }
                return _instance;
            }
        }
        #endregion

        #region Static Methods
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(TrainingModuleStateEntity _trainingModuleState)
        {
            Instance.insert(_trainingModuleState);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(TrainingModuleStateEntity _trainingModuleState)
        {
            Instance.update(_trainingModuleState);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(TrainingModuleStateEntity _trainingModuleState)
        {
            Instance.delete(_trainingModuleState);
        }

        /// <summary>
        /// Returns the base FindAll result for the shared instance, so the first call may construct
        /// and register it.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static List<TrainingModuleStateEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
    }
}
