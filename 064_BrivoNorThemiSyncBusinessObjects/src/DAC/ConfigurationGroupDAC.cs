/*
 * Concrete singleton DAC for ConfigurationGroup entities. The private constructor registers each
 * new instance with DatabaseManager, and the instance is created on first use, either by the
 * Instance property or by CreateInstanceWithoutInitialization. The static Insert, Update, Delete
 * and FindAllStatic methods forward to that instance. Their DataObject attributes expose them to
 * data-binding designers. FindByNameUnique narrows the inherited name finder to a single match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Cache;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
	/// <summary>
	/// This class implements the data access to the BusinessObjectClass ConfigurationGroup 
    /// </summary>
    [DataObject(true)]
    public class ConfigurationGroupDAC : ConfigurationGroupDACBase
    {
        #region Initialisierung
        /// <summary>
        /// Holds the one shared instance; stays null until Instance or
        /// CreateInstanceWithoutInitialization first creates it.
        /// </summary>
        private static ConfigurationGroupDAC _instance = null;

        private ConfigurationGroupDAC(bool initializeLater)
            : base(initializeLater)
        {
			// Registration sits in the constructor, so every construction registers this DAC for
			// ConfigurationGroupEntity.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<ConfigurationGroupEntity>(this);
        }

        /// <summary>
        /// This method creates an instance of the ConfigurationGroupDAC without initializing it.
        /// The initialization is made when the property Instance is called
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Does nothing if an instance already exists, whether it was created initialized or
            // not.
            if (_instance == null)
            {
                _instance = new ConfigurationGroupDAC(true);
            }
        }

        /// <summary>
        /// Property to get the DAC-Instance.
        /// If no instance exists yet, an object of the type ConfigurationGroupDAC is created and initialized.
        /// </summary>
        public static ConfigurationGroupDAC Instance
        {
            get
            {
                // If CreateInstanceWithoutInitialization already ran, the existing instance is
                // returned as it is and no new one is built.
                if (_instance == null)
                {
                    _instance = new ConfigurationGroupDAC(false);
                }
                return _instance;
            }
        }
        #endregion
        #region DataObject-Functions

		/// <summary>
		/// Static, so a designer can bind to it without an instance; the call goes through Instance
		/// and creates the DAC if needed.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(ConfigurationGroupEntity _configurationGroup)
        {
            Instance.insert(_configurationGroup);
        }

		[DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ConfigurationGroupEntity _configurationGroup)
        {
            Instance.update(_configurationGroup);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ConfigurationGroupEntity _configurationGroup)
		{
            Instance.delete(_configurationGroup);
        }

		/// <summary>
		/// Default select method for data binding; returns whatever the instance's FindAll gives,
		/// with no arguments.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<ConfigurationGroupEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
        /// <summary>
        /// Returns the match only when exactly one row has this name. Zero matches and two or more
        /// both give null, so a null result does not tell a missing name from a duplicated one.
        /// </summary>
        public ConfigurationGroupEntity FindByNameUnique(Database database, String name)
        {
            List<ConfigurationGroupEntity> result = FindByName(database, name);
            if (result.Count == 1)
            {
                return result[0];
            }
            return null;
        }

        public ConfigurationGroupEntity FindByNameUnique(String name)
        {
            // Uses the default environment's database, like the single-argument finders in the
            // base class.
            return FindByNameUnique(DefaultDBEnvironment.Database, name);
        }
    }
}
