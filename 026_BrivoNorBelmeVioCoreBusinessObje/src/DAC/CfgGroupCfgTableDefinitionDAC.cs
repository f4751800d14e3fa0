using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    /// <summary>
    /// Implements the Entity functionality for the CfgGroupCfgTableDefinition-Table
    /// </summary>
    [DataObject(true)]
    public class CfgGroupCfgTableDefinitionDAC:CfgGroupCfgTableDefinitionDACBase
    {
        /// <summary>
        /// Holds the one shared instance. It is created lazily by Instance or by
        /// CreateInstanceWithoutInitialization, whichever runs first.
        /// </summary>
        private static CfgGroupCfgTableDefinitionDAC _instance;

        /// <summary>
        /// The constructor is private so that instances are created only through the static
        /// members, which keeps a single registered DAC.
        /// </summary>
        private CfgGroupCfgTableDefinitionDAC(bool initializeLater):base(initializeLater)
        {
            
            // Registers with the database manager so that GetDAC can find it. Creating a second
            // instance would register a second DAC.
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Initializes the DAC object without loading initial meta data. This usually happens if metadata is loaded at 
        /// a later point in a different thread. Only then a further call to BusinessObjectDAC.loadInitialDataCon is required.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance already ran, this call does nothing and metadata is not deferred. The
            // null check has no lock, so two threads arriving at once could each create and
            // register an instance.
            if (_instance == null)
            {
                // True defers metadata loading. The metadata load must then be called later,
                // before the DAC is used.
                _instance = new CfgGroupCfgTableDefinitionDAC(true);
            }
        }

		#region Singleton
        /// <summary>
        /// A Singleton instance. This is used when no database is chosen. It is connected
        /// to the global database
        /// </summary>
		public static CfgGroupCfgTableDefinitionDAC Instance
		{
			get
			{
                // The same unlocked check as in CreateInstanceWithoutInitialization.
                if (_instance == null)
				{
                    // False loads the metadata during construction.
                    _instance = new CfgGroupCfgTableDefinitionDAC(false);
				}
				return _instance;
			}
		}
		#endregion

        #region Insert, Update & Delete

        /// <summary>
        /// This Function has to be used for the Insert-statement
        /// </summary>        
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(CfgGroupCfgTableDefinitionEntity _cfgGroupCfgTableDefinition)
        {
            // Inserts through the singleton, which uses the default database unless the entity
            // carries its own.
            Instance.insert(_cfgGroupCfgTableDefinition);
        }


        /// <summary>
        /// This Function has to be used for the Update-statement
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(CfgGroupCfgTableDefinitionEntity _cfgGroupCfgTableDefinition)
        {
            // Updates through the singleton, like Insert.
            Instance.update(_cfgGroupCfgTableDefinition);
        }


        /// <summary>
        /// This Function has to be used for the Delete-statement
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(CfgGroupCfgTableDefinitionEntity _cfgGroupCfgTableDefinition)
        {
            // Deletes through the singleton, like Insert.
            Instance.delete(_cfgGroupCfgTableDefinition);
        }

        /// <summary>
        /// This function has to be used for the FindAll-statement
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<CfgGroupCfgTableDefinitionEntity> FindAllStatic()
        {
            // Reads every row with no limit.
            return Instance.FindAll();
        }
		#endregion
    }
}
