/*
 * Holds one lazily created data access object for training module entities and exposes static
 * insert, update, delete and select wrappers that forward to it. The wrappers carry DataObject
 * attributes so data source designers can list them. Whichever of
 * CreateInstanceWithoutInitialization and Instance runs first fixes the constructor flag.
 */
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects.Attributes;

using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC
{
    /// <summary>
    /// <b> Data Access Class TrainingModuleDAC </b><br/>
    /// </summary>
    [DataObject(true)]
    public class TrainingModuleDAC : TrainingModuleDACBase
    {
        /// <summary>
        /// Shared by every static member; once it is set, neither creation path constructs another
        /// object.
        /// </summary>
        private static TrainingModuleDAC _instance = null;

        private TrainingModuleDAC(bool initializeLater) : base(initializeLater)
        {
            // Registration happens in the constructor, so each created instance is handed to
            // DatabaseManager at once.
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            // Has an effect only if Instance has not been read yet; otherwise the existing object,
            // built with false, is kept.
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

        #region Static Methods

        /// <summary>
        /// Every static wrapper resolves Instance, so calling one first creates the object with
        /// initializeLater false.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(TrainingModuleEntity  _trainingModule)
        {
            Instance.insert(_trainingModule);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(TrainingModuleEntity  _trainingModule)
        {
            Instance.update(_trainingModule);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(TrainingModuleEntity  _trainingModule)
        {
            Instance.delete(_trainingModule);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TrainingModuleEntity > FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
    }
}
