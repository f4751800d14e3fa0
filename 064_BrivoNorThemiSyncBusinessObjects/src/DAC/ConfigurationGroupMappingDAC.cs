/*
 * Keeps one shared data-access object for configuration group mapping entities, built on first use
 * and registered with DatabaseManager as it is constructed. Static insert, update, delete and
 * select wrappers expose it to designers through the DataObject attributes. Whichever of
 * CreateInstanceWithoutInitialization or Instance runs first decides whether that object defers
 * initialization, and every later call reuses it. FindByMappingNames combines two name conditions
 * in one finder query.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;

using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
	[DataObject]
	public class ConfigurationGroupMappingDAC : ConfigurationGroupMappingDACBase
	{
		/// <summary>
		/// Stays null until CreateInstanceWithoutInitialization or the Instance getter first runs.
		/// </summary>
		private static ConfigurationGroupMappingDAC _instance;
		
		/// <summary>
		/// Constructor
		/// </summary>
		private ConfigurationGroupMappingDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC<ConfigurationGroupMappingEntity>(this);
		}

		/// <summary>
		/// Inizialization without initializing the caches and the activation of invalidation.
		/// This happens when this business object is "used" somewhere the first time.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// If Instance has already built the object, this call does nothing, so deferred
			// initialization only happens when this method runs first.
			if (_instance == null)
			{
				_instance = new ConfigurationGroupMappingDAC(true);		
			}		
		}
		
		public static ConfigurationGroupMappingDAC Instance
		{
			get 
			{ 
				if (_instance == null)
				{
					_instance = new ConfigurationGroupMappingDAC(false);		
				}
				return _instance; 			
			}
		}

		#region static methods

        /// <summary>
        /// Every static wrapper goes through Instance, so a wrapper used before any other access
        /// builds the object with initializeLater false.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ConfigurationGroupMappingEntity _configurationGroupMapping)
		{
			Instance.insert(_configurationGroupMapping);
		}

        [DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ConfigurationGroupMappingEntity _configurationGroupMapping)
		{
			Instance.update(_configurationGroupMapping);
		}

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ConfigurationGroupMappingEntity _configurationGroupMapping)
		{
			Instance.delete(_configurationGroupMapping);
		}

        [DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ConfigurationGroupMappingEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion

        #region Singlefinder
        /// <summary>
        /// Both tokens use And, so a mapping must match both names; the first argument is compared
        /// with the import group name and the second with the export group name, the reverse of the
        /// token order below.
        /// </summary>
        public List<ConfigurationGroupMappingEntity> FindByMappingNames(String importMapping, String expotmMapping)
        {
            ComplexFinder finder = new ComplexFinder();

            finder.AddToken(new FinderSingleToken(ELogicType.And, ConfigurationGroupMappingEntityInfo.EXPORTCONFIGURATIONGROUPNAMEFULL, expotmMapping));

            finder.AddToken(new FinderSingleToken(ELogicType.And, ConfigurationGroupMappingEntityInfo.CONFIGURATIONGROUPNAMEFULL, importMapping));


            return Find(finder);
           
        }
        #endregion
        
	}
}
