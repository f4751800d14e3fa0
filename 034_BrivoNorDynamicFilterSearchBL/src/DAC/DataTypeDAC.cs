/*
 * Provides one shared data-access object for DataType entities, plus static insert, update, delete
 * and select methods that forward to it. The DataObject and DataObjectMethod attributes let
 * data-source designers find those methods. The object is built on first use, either through
 * Instance or through CreateInstanceWithoutInitialization, and its constructor registers it with
 * DatabaseManager. Whichever runs first decides whether initialization is deferred, because the
 * other one then finds the field already set.
 */
using System.Collections.Generic;
using System.Data;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using System.ComponentModel;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
    /// <summary>
    /// DataAccessClass for DataType.
    /// 
    /// Note: this is a singleton. There is only one Instance accessable as 
    /// DataTypeDAC.Instance.
    /// </summary>
    [DataObject(true)]
    public class DataTypeDAC : DataTypeDACBase
    {

        #region Constructors

        /// <summary>
        /// The constructor is private, so instances come only from the two static creators.
        /// Registering here means DatabaseManager holds the object from the moment it exists.
        /// </summary>
        private DataTypeDAC( bool initializeLater ) : base( initializeLater )
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<DataTypeEntity>( this ); 
        }

        /// <summary>
        /// Passes true to defer initialization. If Instance has already built the object, this does
        /// nothing, so calling it afterwards has no effect.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if( _instance == null )
                _instance = new DataTypeDAC( true );
        }

        /// <summary>
        /// Builds with initializeLater false only on the first read. After that it returns the same
        /// object, including one made earlier by CreateInstanceWithoutInitialization.
        /// </summary>
        public static DataTypeDAC Instance
        {
            get
            {
                if( _instance == null )
                    _instance = new DataTypeDAC( false );

                return _instance;
            }
        }
        #endregion
        
        #region Member variables
        
        private static DataTypeDAC _instance = null;
        
        #endregion

        #region public methods

        // Calling static methods in DAC to the generic DataAccessLayer
        #region Static methods for ObjectDataSource
        
        [DataObjectMethod ( DataObjectMethodType.Insert, true )]
        static public void Insert( DataTypeEntity _dataType )
        {
            // All four static methods go through Instance, so the first call to any of them
            // creates and registers the shared object.
            Instance.insert( _dataType );
        }

        [DataObjectMethod ( DataObjectMethodType.Update, true  )]
        static public void Update( DataTypeEntity _dataType )
        {
            Instance.update( _dataType );
        }

        [DataObjectMethod ( DataObjectMethodType.Delete, true  )]
        static public void Delete( DataTypeEntity _dataType )
        {
            Instance.delete( _dataType );
        }

        [DataObjectMethod ( DataObjectMethodType.Select, true  )]
        static public List<DataTypeEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
        #endregion 

    }

}
