using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC
{
    /// <summary>
    /// DataAccessClass for ExerciseParameter, translates between database-layer and object-layer for type ExerciseParameterEntity
    /// </summary>
    [DataObject(true)]
    public class ExerciseParameterDAC : ExerciseParameterDACBase
    {
        private static ExerciseParameterDAC _instance = null;

        /// <summary>
        /// Every construction registers this DAC with DatabaseManager. The null checks below keep
        /// this to one registration as long as only one thread creates the instance.
        /// </summary>
        private ExerciseParameterDAC(bool initializeLater) : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<ExerciseParameterEntity>(this);
        }

        /// <summary>
        /// Create the singleton instance of type ExerciseParameterDAC, but does not initialize its listeners. This should only be used by the ExerciseParameterEntity (or its derived classes) class in static methods to access the DAC in the static constructor for compatibility reasons.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance without initialization only if none exists yet. If Instance ran
            // first, this call does nothing.
            if (_instance == null)
            {
                _instance = new ExerciseParameterDAC(true);
            }
        }

        /// <summary>
        /// Singleton instance of type ExerciseParameterDAC
        /// </summary>
        public static ExerciseParameterDAC Instance
        {
            get
            {
                // Lazy creation without a lock, so two threads that both see null could each
                // construct and register an instance.
                if (_instance == null)
                {
                    _instance = new ExerciseParameterDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// public wrapper for inserting for use with ObjectDataSource
        /// </summary>
        /// <param name="_exerciseParameter"></param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(ExerciseParameterEntity _exerciseParameter)
        {
            // These static wrappers let an ObjectDataSource call the singleton's instance methods.
            // Each call goes through Instance, so the first call creates it.
            Instance.insert(_exerciseParameter);
        }

        /// <summary>
        /// public wrapper for updating for use with ObjectDataSource
        /// </summary>
        /// <param name="_exerciseParameter"></param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ExerciseParameterEntity _exerciseParameter)
        {
            Instance.update(_exerciseParameter);
        }

        /// <summary>
        /// public wrapper for deleting for use with ObjectDataSource
        /// </summary>
        /// <param name="_exerciseParameter"></param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ExerciseParameterEntity _exerciseParameter)
        {
            Instance.delete(_exerciseParameter);
        }

        /// <summary>
        /// public wrapper for FindAll for use with ObjectDataSource
        /// </summary>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ExerciseParameterEntity> FindAllStatic()
        {
            // Calls FindAll without a limit, unlike the 1000-row call in CacheTest.
            return Instance.FindAll();
        }


    }
}
