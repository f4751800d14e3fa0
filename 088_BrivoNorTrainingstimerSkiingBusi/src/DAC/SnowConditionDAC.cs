/*
 * Provides one lazily created data-access object for SnowConditionEntity and static Insert,
 * Update, Delete and FindAllStatic wrappers that forward to it. The DataObject and
 * DataObjectMethod attributes let design-time data binding find these wrappers. Each new instance
 * registers itself with DatabaseManager.Instance as the DAC for SnowConditionEntity.
 * CreateInstanceWithoutInitialization and the Instance getter both fill the same field, so
 * whichever runs first decides the initializeLater flag the base receives.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC
{
    /// <summary>
    /// This is the business Object DAC for Businessobject SnowCondition.
    /// </summary>
    [System.ComponentModel.DataObject()]
    public class SnowConditionDAC : Base.SnowConditionDACBase
    {
        /// <summary>
        /// Private, so the two static creation paths are the only way to build an instance.
        /// </summary>
        private SnowConditionDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration runs in the constructor, so it happens for each instance created,
            // before that instance is stored in _instance.
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<SnowConditionEntity>(this);
        }

        /// <summary>
        /// Creates the instance with initializeLater set to true; if Instance was already read,
        /// this does nothing and the flag never reaches the base.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new SnowConditionDAC(true);
            }
        }

        /// <summary>
        /// Shared by both creation paths; null until one of them runs.
        /// </summary>
        private static SnowConditionDAC _instance = null;
        /// <summary>
        /// Implements singleton pattern for business object DAC.
        /// </summary>
        public static SnowConditionDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    // First access without an earlier CreateInstanceWithoutInitialization builds
                    // the instance with initializeLater false.
                    _instance = new SnowConditionDAC(false);
                }
                return _instance;
            }
        }


        /// <summary>
        /// Insert SnowCondition BOC in Database.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(SnowConditionEntity _snowCondition)
        {
            // Goes through Instance, so the first call to any wrapper creates and registers the
            // DAC if nothing has yet.
            Instance.insert(_snowCondition);
        }

        /// <summary>
        /// Updates SnowCondition BOC in Database.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(SnowConditionEntity _snowCondition)
        {
            Instance.update(_snowCondition);
        }


        /// <summary>
        /// Deletes SnowCondition BOC.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(SnowConditionEntity _snowCondition)
        {
            Instance.delete(_snowCondition);
        }


        /// <summary>
        /// Returns all instances of the  SnowCondition BOC.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static List<SnowConditionEntity> FindAllStatic()
        {
            // Delegates to FindAll inherited from the base DAC.
            return Instance.FindAll();
        }
    }
}
