/*
 * Concrete data access class for ConfigurationEntity, held as a single lazily created instance.
 * The constructor registers each new instance with DatabaseManager. The static Instance property
 * and CreateInstanceWithoutInitialization both create it on demand. The DataObject and
 * DataObjectMethod attributes let data-binding designers find the static Insert, Update, Delete
 * and select wrappers, which all route through Instance.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using System.Collections.Generic;
using System.ComponentModel;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
	[ DataObject(true) ]
	public class ConfigurationDAC : ConfigurationDACBase
	{
        private static ConfigurationDAC _instance;

        /// <summary>
        /// Private so that instances come only from the two static creators. Each construction
        /// registers itself with DatabaseManager, and the null checks stop an existing instance
        /// from being replaced and registered again.
        /// </summary>
        private ConfigurationDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<ConfigurationEntity>(this);
        }

        /// <summary>
        /// Does nothing if Instance was already read. initializeLater = true takes effect only when
        /// this runs before the first Instance access.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (ConfigurationDAC._instance == null)
            {
                ConfigurationDAC._instance = new ConfigurationDAC(true);
            }
        }

        /// <summary>
        /// The first read creates the instance with initializeLater = false. Later reads return
        /// that same object, including one made by CreateInstanceWithoutInitialization.
        /// </summary>
        public static ConfigurationDAC Instance
		{
			get
			{		
				if (ConfigurationDAC._instance == null)
				{
					ConfigurationDAC._instance = new ConfigurationDAC(false);
				}
				return ConfigurationDAC._instance;
			}
		} 

        /// <summary>
        /// Static wrappers are needed because the designer attributes target static methods. Each
        /// one forwards to the lower-case instance method inherited from the base DAC.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)] 
        public static void Insert(ConfigurationEntity _configuration)
        {
            Instance.insert(_configuration);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)] 
        public static void Update(ConfigurationEntity _configuration)
        {
            Instance.update(_configuration);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)] 
        public static void Delete(ConfigurationEntity _configuration)
        {
            Instance.delete(_configuration);
        }

        /// <summary>
        /// Marked as the default Select method, so a bound data source lists every row that FindAll
        /// returns.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ConfigurationEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

    }
}
