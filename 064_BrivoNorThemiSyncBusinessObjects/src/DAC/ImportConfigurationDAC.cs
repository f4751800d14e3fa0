/*
 * Keeps one lazily built data-access object for import configuration entities, registering it with
 * DatabaseManager when it is constructed. Static insert, update, delete and select wrappers are
 * marked for data-bound designers. The first of CreateInstanceWithoutInitialization or Instance to
 * run decides whether initialization was deferred, and every later call reuses that object.
 */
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
	public class ImportConfigurationDAC : ImportConfigurationDACBase
	{
		private static ImportConfigurationDAC _instance;
		
		/// <summary>
		/// Constructor
		/// </summary>
		private ImportConfigurationDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC<ImportConfigurationEntity>(this);
		}

		/// <summary>
		/// Inizialization without initializing the caches and the activation of invalidation.
		/// This happens when this business object is "used" somewhere the first time.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				// Passing true defers cache setup and invalidation, as the summary above says, and
				// Instance later returns this same object instead of building a fully initialized
				// one.
				_instance = new ImportConfigurationDAC(true);		
			}		
		}
		
		public static ImportConfigurationDAC Instance
		{
			get 
			{ 
				if (_instance == null)
				{
					_instance = new ImportConfigurationDAC(false);		
				}
				return _instance; 			
			}
		}

		#region static methods

        /// <summary>
        /// Goes through Instance, so a wrapper called before any other access creates the object
        /// with initializeLater false.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ImportConfigurationEntity _importConfiguration)
		{
			Instance.insert(_importConfiguration);
		}

        [DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ImportConfigurationEntity _importConfiguration)
		{
			Instance.update(_importConfiguration);
		}

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ImportConfigurationEntity _importConfiguration)
		{
			Instance.delete(_importConfiguration);
		}

        [DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ImportConfigurationEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion
        
	}
}
