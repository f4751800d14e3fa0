////custom using statements
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>data access class for the entity JumpConfigurationSettingsEntity</summary>
    [DataObject( true )]
    public class JumpConfigurationSettingsDAC : Base.JumpConfigurationSettingsDACBase
    {
        ////Attributes

        // Singleton pattern: single instance for business object data access
        private static JumpConfigurationSettingsDAC _instance;

        ////Constructors

        /// <summary>Private singleton constuctor; use Instance()</summary>
        private JumpConfigurationSettingsDAC( bool initializeLater )
            : base( initializeLater )
        {
            // Every new instance registers itself with DatabaseManager, which is how GetDAC can
            // hand it out later.
            DatabaseManager.Instance.RegisterBusinessObjectDAC( this );
        }


        ////Methods

        /// <summary>Returns the single instance of this class</summary>
        public static JumpConfigurationSettingsDAC Instance
        {
            get
            {
                // The null check is not locked, so two threads arriving together could each
                // construct and register an instance.
                if ( _instance == null )
                {
                    // false means full initialization, including metadata.
                    _instance = new JumpConfigurationSettingsDAC( false );
                }
                return _instance;
            }
        }

        /// <summary>This method does not initialize the singleton instance.
        /// It can be used to omit the initialization when it is known that 
        /// only methods of the metadata layer will be used. Omitting the 
        /// metadata initialization decreases memory usage.</summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance was read first, this does nothing and the fully initialized instance
            // stays in place; call it before any Instance access for it to have effect.
            if ( _instance == null )
            {
                _instance = new JumpConfigurationSettingsDAC( true );
            }
        }
        
        ////static wrapper methods for use with ObjectDataSource

        /// <summary>This method is used for ObjectDataSource.Insert</summary>
        [DataObjectMethod( DataObjectMethodType.Insert, true )]
        public static void Insert( JumpConfigurationSettingsEntity _jumpConfigurationSettings )
        { 
            // The static wrappers exist because ObjectDataSource calls static methods; each goes
            // through Instance, which fully initializes the singleton.
            Instance.insert( _jumpConfigurationSettings );
        }
        
        /// <summary>This method is used for ObjectDataSource.Update</summary>
        [DataObjectMethod( DataObjectMethodType.Update, true )]
        public static void Update( JumpConfigurationSettingsEntity _jumpConfigurationSettings )
        { 
            Instance.update( _jumpConfigurationSettings );
        }
        
        /// <summary>This method is used for ObjectDataSource.Delete</summary>
        [DataObjectMethod( DataObjectMethodType.Delete, true )]
        public static void Delete( JumpConfigurationSettingsEntity _jumpConfigurationSettings )
        { 
            Instance.delete( _jumpConfigurationSettings );
        }
        
        /// <summary>Finds all entities.</summary>
        [DataObjectMethod( DataObjectMethodType.Select, true )]
        public static List<JumpConfigurationSettingsEntity> FindAllStatic()
        {
            // Loads every row with no limit.
            return Instance.FindAll();
        }
    }
}
