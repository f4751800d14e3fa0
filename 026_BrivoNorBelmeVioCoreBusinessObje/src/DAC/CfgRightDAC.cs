using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank.Util;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Description of CfgRightDAC.
	/// </summary>
    [System.ComponentModel.DataObject(true)]
    public class CfgRightDAC : CfgRightDACBase
    {
        /// <summary>
        /// The singleton is created without locking, so two threads reaching Instance first at the
        /// same time may each build and register an instance.
        /// </summary>
        private static CfgRightDAC _instance;

        /// <summary>
        /// Constructs the CfgRightDAC. Sets the name of the table and the name of the primary key
        /// </summary>
        /// <param name="initializeLater">If true the database environment is not set yet.
        /// It has to be set later via DefaultDBEnvironment and then CfgRight_DAC.Instance.AfterInstantiation
        /// should be called!</param>
        private CfgRightDAC(bool initializeLater) : base(initializeLater)
        {
            // Every construction registers itself with the DatabaseManager, so creating a second
            // instance would register twice.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgRightEntity>(this);
        }

        /// <summary>
        /// Creates this class without initializing it. 
        /// You MUST set and initialize the DefaultDBEnvironment later on to fully use this class!
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                // Only this path defers initialization; DefaultDBEnvironment must then be set and
                // AfterInstantiation called before use.
                _instance = new CfgRightDAC(true);
            }
        }

        /// <summary>
        /// Implements a singleton pattern for this class.
        /// </summary>
        public static CfgRightDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    // If CreateInstanceWithoutInitialization ran first, this returns that
                    // uninitialized instance rather than building an initialized one.
                    _instance = new CfgRightDAC(false);
                }
                return _instance;
            }
        }

        #region Load/Save/Delete-Methods

        /// <summary>
        /// Inserts the given CfgRightEntity into the database.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(CfgRightEntity _cfgRight)
        {
            // These static methods serve data binding through the DataObjectMethod attributes and
            // work on the shared instance.
            Instance.insert(_cfgRight);
        }

        /// <summary>
        /// Updates the given CfgRightEntity must exist in the database.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(CfgRightEntity _cfgRight)
        {
            Instance.update(_cfgRight);
        }
        /// <summary>
        /// Deletes the given CfgRightEntity from the database.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(CfgRightEntity _cfgRight)
        {
            Instance.delete(_cfgRight);
        }
        #endregion

        #region Select-Methods

        /// <summary>
        /// This calls the instance method.
        /// </summary>
        /// <returns>Returns all objects.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static System.Collections.Generic.List<CfgRightEntity> FindAllStatic()
        {
            // Loads every row, including those flagged as deleted, since no filter is applied
            // here.
            return CfgRightDAC.Instance.FindAll();
        }

        #endregion //Select-Methods

    }
}
