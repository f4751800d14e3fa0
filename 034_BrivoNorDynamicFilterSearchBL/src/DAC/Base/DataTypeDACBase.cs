using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
    // Base-Klassen muessen immer abstract sein, sonst gibt es Serializierungsprobleme im Laufzeitsystem
    // (Class is not marked as serializable.)
    public abstract class DataTypeDACBase : BusinessObjectDAC<DataTypeEntity>
    {

        #region Constructors

        public DataTypeDACBase( bool initializeLater ) : base( initializeLater ) {}

        #endregion

        #region Methods

        protected override DataTypeEntity createObject( IPReader ipr )
        {
            // The argument order must match the entity constructor that takes a loading flag and
            // five values; passing true marks the entity as loaded from the database rather than
            // new.
            return new DataTypeEntity( true
                            , ipr.Database
                            , ipr.GetGuid( DataTypeEntityInfo.DATATYPEID )
                            , ipr.GetString( DataTypeEntityInfo.NAME )
                            , ipr.GetBool( DataTypeEntityInfo.ISPRIMITIVE )
                            , ipr.GetString( DataTypeEntityInfo.CONTROLCLASSNAME )
                            , ipr.GetString( DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY )
                        );
        }
        #endregion

        #region Find methods

        /// <summary>
        /// Finds a specific object
        /// </summary>
        /// <param name="dataTypeID">Value to search for.</param>
        /// <returns>The _DataType object.</returns> 
        public virtual DataTypeEntity FindByDataTypeID( System.Guid dataTypeID )
        {
            // Uses the default database environment; the overload taking a Database lets a caller
            // work inside its own transaction.
            return FindBySinglePrimaryKey( DefaultDBEnvironment.Database, dataTypeID );
        }

        /// <summary>
        /// Finds a specific object
        /// </summary>
        /// <param name="database">IPDatabase object</param>
        /// <param name="dataTypeID">Value to search for.</param>
        /// <returns>The _DataType object.</returns> 
        public virtual DataTypeEntity FindByDataTypeID( Database database, System.Guid dataTypeID )
        {
            return FindBySinglePrimaryKey( database, dataTypeID );
        }

        /// <summary>
        /// Finds a specific object by its primary key
        /// </summary>
        /// <param name="database">IPDatabase object</param>
        /// <param name="dataTypeID">Value to search for.</param>
        /// <returns>The _DataType object.</returns> 
        public virtual DataTypeEntity FindByPrimaryKey( Database database, System.Guid dataTypeID )
        {
            return FindBySinglePrimaryKey( database, dataTypeID );
        }

        /// <summary>
        /// Finds a specific object by its primary key
        /// </summary>
        /// <param name="dataTypeID">Value to search for.</param>
        /// <returns>The _DataType object.</returns> 
        public virtual DataTypeEntity FindByPrimaryKey( System.Guid dataTypeID )
        {
            return FindBySinglePrimaryKey( DefaultDBEnvironment.Database, dataTypeID );
        }

        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="name">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByName( string name )
        {
            return FindByName( DefaultDBEnvironment.Database, name );  
        }

        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="database">IPDatabase object</param>
        /// <param name="name">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByName( Database database, string name )
        {
            // Matches on the column name held in DataTypeEntityInfo, so renaming a property there
            // changes which column is queried.
            return FindByField( database, DataTypeEntityInfo.NAME, name );
        }
            
        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="isPrimitive">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByIsPrimitive( bool isPrimitive )
        {
            return FindByIsPrimitive( DefaultDBEnvironment.Database, isPrimitive );  
        }

        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="database">IPDatabase object</param>
        /// <param name="isPrimitive">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByIsPrimitive( Database database, bool isPrimitive )
        {
            // Returns a list, which may be empty, because many data types can share one flag
            // value.
            return FindByField( database, DataTypeEntityInfo.ISPRIMITIVE, isPrimitive );
        }
            
        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="controlClassName">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByControlClassName( string controlClassName )
        {
            return FindByControlClassName( DefaultDBEnvironment.Database, controlClassName );  
        }

        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="database">IPDatabase object</param>
        /// <param name="controlClassName">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByControlClassName( Database database, string controlClassName )
        {
            // Control class names are not unique, so this can return several entities or none.
            return FindByField( database, DataTypeEntityInfo.CONTROLCLASSNAME, controlClassName );
        }
            
        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="dataBoundControlProperty">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByDataBoundControlProperty( string dataBoundControlProperty )
        {
            return FindByDataBoundControlProperty( DefaultDBEnvironment.Database, dataBoundControlProperty );  
        }

        /// <summary>
        /// Finds objects by specific values
        /// </summary>
        /// <param name="database">IPDatabase object</param>
        /// <param name="dataBoundControlProperty">Value to search for.</param>
        /// <returns>List of _DataType objects.</returns> 
        public virtual List<DataTypeEntity> FindByDataBoundControlProperty( Database database, string dataBoundControlProperty )
        {
            // The bound property name is not unique, so this can return several entities or none.
            return FindByField( database, DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, dataBoundControlProperty );
        }
            
        #endregion
    }

}
