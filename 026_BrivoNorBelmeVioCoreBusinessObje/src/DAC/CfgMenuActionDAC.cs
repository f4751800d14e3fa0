using System.Collections.Generic;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// Summary description for CfgMenuActionDAC.
	/// </summary>
    [DataObject(true)]
    public class CfgMenuActionDAC : Base.CfgMenuActionDACBase
    {

        #region initializing Singleton Entity
        /// <summary>
        /// One shared DAC per process; the DAC is created without locking, so first use from two
        /// threads can build two instances.
        /// </summary>
        private static CfgMenuActionDAC _instance;

        /// <summary>
        /// private Constructor for the Singleton pattern
        /// </summary>
        private CfgMenuActionDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Every instance registers itself for CfgMenuActionEntity with the DatabaseManager, so
            // a second instance would register again.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<CfgMenuActionEntity>(this);
        }

        /// <summary>
        /// If you put CreateInstanceWithoutInitialization in the LoadLibraryFromAssembly function
        /// in Universum no cycle is generated if the dacs have DBViews as Properties.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Creates the instance with deferred initialization only if none exists yet; once it
            // exists, Instance returns it unchanged.
            if (_instance == null)
            {
                _instance = new CfgMenuActionDAC(true);
            }
        }
        
        /// <summary>
		/// this is an instance of the CfgMenuActionDAC object
		/// </summary>
		public static CfgMenuActionDAC Instance
		{
			get
			{
				// Reached first, this builds a fully initialized instance; after
				// CreateInstanceWithoutInitialization it returns the deferred one.
				if(_instance == null)
				{
					_instance = new CfgMenuActionDAC(false);
                }
				return _instance;
			}
		}
        #endregion

        #region publishing as static methods
        /// <summary>
        /// static Insert method with a datarow parameter for ObjectDataSource
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgMenuActionEntity _cfgMenuAction)
        {
            // The static wrappers let an ObjectDataSource bind to the DAC and all go through the
            // shared instance.
            Instance.insert(_cfgMenuAction);
        }

        /// <summary>
        /// static Update method with a datarow parameter for ObjectDataSource
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgMenuActionEntity _cfgMenuAction)
        {
            Instance.update(_cfgMenuAction);
        }

        /// <summary>
        /// static Delete method with a datarow parameter for ObjectDataSource
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgMenuActionEntity _cfgMenuAction)
        {
            Instance.delete(_cfgMenuAction);
        }

        /// <summary>
        /// static FindAll method with a datarow parameter for ObjectDataSource
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgMenuActionEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
	}
}
