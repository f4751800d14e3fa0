/*
 * Holds the single ExportConfigurationDAC and exposes static insert, update, delete and select
 * entry points. The DataObject attributes let data-binding designers list these methods. Each
 * static method resolves Instance first, so any of them creates and registers the DAC on first
 * use.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;
	using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;
	using BrivoNor.Businessobjects;

	[DataObject(true)]
	public class ExportConfigurationDAC : ExportConfigurationDACBase
	{
		#region Constructor
		
        /// <summary>
        /// Private, so only the two static paths below create instances. Each new instance
        /// registers itself with the DatabaseManager.
        /// </summary>
        private ExportConfigurationDAC( bool initializeLater ) : base(initializeLater)
		{
            DatabaseManager.Instance.RegisterBusinessObjectDAC< ExportConfigurationEntity >( this );
        }

        /// <summary>
        /// Creates the instance with delayed initialization. It does nothing when Instance has
        /// already built one, so call it before any other use of the DAC.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if(_instance == null)
            {
                _instance = new ExportConfigurationDAC( true );
            }
        }

        /// <summary>
        /// Shared by Instance and CreateInstanceWithoutInitialization; it starts null and is never
        /// reset here.
        /// </summary>
        private static ExportConfigurationDAC _instance = null;

#endregion

#region Properties

        public static ExportConfigurationDAC Instance
        {
            get
            {
                // On first access without an earlier CreateInstanceWithoutInitialization, the DAC
                // is built with initialization done immediately.
                if(_instance == null)
                {
                    _instance = new ExportConfigurationDAC( false );
                }
                return _instance;
            }
        }


#endregion

#region CRUD-Operations

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert( ExportConfigurationEntity _exportConfiguration )
        {
            // Delegates to the base DAC's instance insert.
            Instance.insert( _exportConfiguration );
        }


        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update( ExportConfigurationEntity _exportConfiguration )
        {
            // Delegates to the base DAC's instance update.
            Instance.update( _exportConfiguration );
        }


        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete( ExportConfigurationEntity _exportConfiguration )
        {
            // Delegates to the base DAC's instance delete.
            Instance.delete( _exportConfiguration );
        }

#endregion

#region Selects

        /// <summary>
        /// Returns a List of all ExportConfigurationEntity Objects in the Database.
        /// </summary>
        /// <returns>List of ExportConfigurationEntity Objects with all included in the Database.</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List< ExportConfigurationEntity > FindAllStatic()
        {
               // Uses FindAll inherited from the base DAC on the shared instance.
               return ( ExportConfigurationDAC.Instance.FindAll() );
        }


        #endregion
    }
}
