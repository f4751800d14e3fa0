/*
 * Keeps one shared data-access object for ExecutionTypeEntity records and exposes static insert,
 * update, delete and select methods that design-time data source tools can bind to. Each static
 * method reaches the object through Instance, which builds it on first use. The inherited instance
 * operations do the actual work.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Summary description for ExecutionTypeDAC.
    /// </summary>
    [DataObject(true)]
    public class ExecutionTypeDAC : ExecutionTypeDACBase
    {
        /// <summary>
        /// Holds the single instance and stays null until CreateInstanceWithoutInitialization or
        /// the Instance getter first runs.
        /// </summary>
        private static ExecutionTypeDAC _instance = null;

        /// <summary>
        /// Private, so objects come only from the static members; the flag goes unchanged to the
        /// base constructor.
        /// </summary>
        private ExecutionTypeDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<ExecutionTypeEntity>(this);
        }

        /// <summary>
        /// Creates the instance without initialization. 
        /// Must be called before calling the Instance property if initialization is not desired.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance was read earlier, the object already exists, built with false, and this
            // call does nothing.
            if (_instance == null)
            {
                _instance = new ExecutionTypeDAC(true);
            }
        }

        public static ExecutionTypeDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ExecutionTypeDAC(false);
                }
                return _instance;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(ExecutionTypeEntity _executionType)
        {
            Instance.insert(_executionType);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ExecutionTypeEntity _executionType)
        {
            Instance.update(_executionType);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ExecutionTypeEntity _executionType)
        {
            Instance.delete(_executionType);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ExecutionTypeEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    }
}
