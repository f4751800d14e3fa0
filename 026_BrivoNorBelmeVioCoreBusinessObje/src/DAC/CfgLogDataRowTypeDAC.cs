using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    /// <summary>
    /// generell</summary> 
    [DataObject(true)]
    public class CfgLogDataRowTypeDAC : CfgLogDataRowTypeDACBase 
    {
        #region declarations

        /// <summary>
        /// One shared instance for the process; creation here is not guarded by any lock.
        /// </summary>
        private static CfgLogDataRowTypeDAC _instance = null;

        #endregion

        #region public Konstruktors

        private CfgLogDataRowTypeDAC(bool initializeLater): base(initializeLater)
        {
            // Every instance registers itself with the database manager when it is built.
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }
        #endregion

        /// <summary>
        /// Creates singleton instance without the necessary initialization.<br></br>
        /// This should be used implicitly in ModuleLoader in Main method of the application.<br></br>
        /// If the initialization will be ignored, exceptions will occur if regular instance from property
        /// Instance of this class will be accessed.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance with deferred initialization; once an instance exists, later
            // Instance calls return it unchanged.
            if (_instance == null)
            {
                _instance = new CfgLogDataRowTypeDAC(true);
            }
        }

        #region public properties

        /// <summary>
        /// Singleton Property to get Instance of CfgLogDataRowTypeDAC
        /// </summary>
        public static CfgLogDataRowTypeDAC Instance
        {
            get
            {
                // When no instance was created beforehand, this builds one with full
                // initialization.
                if (_instance == null) 
                {
                    _instance = new CfgLogDataRowTypeDAC(false);
                }
                return _instance;
            }
        }

        #endregion

        #region public Insert, Update and Delete methods

        /// <summary>
        /// inserts a new CfgLogDataRowType
        /// </summary>
        /// <param name="_cfgLogDataRowType"> 
        /// CfgLogDataRowTypeEntity 
        /// </param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgLogDataRowTypeEntity _cfgLogDataRowType)
        {
            // The static methods forward to the singleton so data binding can call them through
            // DataObjectMethod.
            Instance.insert(_cfgLogDataRowType);
        }

        /// <summary>
        /// updates the CfgLogDataRowType with the values from _cfgLogDataRowType
        /// </summary>
        /// <param name="_cfgLogDataRowType"> 
        /// CfgLogDataRowTypeEntity 
        /// </param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgLogDataRowTypeEntity _cfgLogDataRowType)
        {
            Instance.update(_cfgLogDataRowType);
        }

        /// <summary>
        /// deletes the item CfgLogDataRowType which is defined by its primary key
        /// </summary>
        /// <param name="_cfgLogDataRowType">
        /// CfgLogDataRowTypeEntity 
        /// </param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgLogDataRowTypeEntity _cfgLogDataRowType)
        {
            Instance.delete(_cfgLogDataRowType);
        }
        #endregion

        #region public find methods

        /// <summary>
        /// searches all businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static System.Collections.Generic.List<CfgLogDataRowTypeEntity> FindAllStatic()
        {
            // Returns all rows from the singleton's default lookup.
            return Instance.FindAll();
        }
        #endregion
    }
}
