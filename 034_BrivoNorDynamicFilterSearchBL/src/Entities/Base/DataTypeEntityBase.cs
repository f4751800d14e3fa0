/*
 * Holds one DataType row, meaning its Guid key, a required name of at most 25 characters, a flag
 * and two optional strings of at most 250 characters. It also holds three child lists whose rows
 * point back to this key. Property setters check nulls and lengths and call propertyChanged only
 * when the value really differs. Each child list is read from its DAC on first access once a
 * Database is set, and then stays cached until it is cleared. When the entity is saved, the cached
 * children are written with this entity's key and database, and the caches are emptied so they
 * reload on the next read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Exceptions;
using System.Xml.Serialization;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Info;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
    #region DataTypeEntity

    /// <summary>
    /// BaseClass for DataType
    /// </summary>
    [PersistToTable( "Dfs", "DataType" )]
    [Serializable]
    public abstract class DataTypeEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged
    {
        //------------------------------
        // Member Variables
        //------------------------------
        #region Member Variables
        private System.Guid _dataTypeID;
        // string property
        private string _name;

        // Primitve Property
        private bool _isPrimitive;

        // string property
        private string _controlClassName;

        // string property
        private string _dataBoundControlProperty;
        #endregion
        // Member Variables

        #region Cache BOL
        //------------------------------
        // Cache of BOC
        //------------------------------

        // cache
        private BusinessObjectsList<AllowedOperatorForDatatypeEntity> _cacheAllowedOperatorForDatatypeLstObj;
        
        // cache
        private BusinessObjectsList<ControlPropertyEntity> _cacheControlPropertyLstObj;
        
        // cache
        private BusinessObjectsList<FieldEntity> _cacheFieldLstObj;
        #endregion
        // Cache BusinessObjectList
        
        #region Constructors and Initialisation

        public DataTypeEntityBase()
        {
        }

		/// <summary>
		/// Creates an entity tied to a database. The key and Name are not set here;
		/// initializeNewObject sets them.
		/// </summary>
		public DataTypeEntityBase( Database database )
			: base( database )
        {
        }

        /// <summary>
        /// Forwards the loadingFromDatabase flag and the database to the base class. This form sets
        /// none of the column fields.
        /// </summary>
        public DataTypeEntityBase( bool loadingFromDatabase, Database database )
			: base( loadingFromDatabase, database ) 
        {
        }
        
        // COPY
        public DataTypeEntityBase( DynamicFilterSearchBaseEntity _dataType )
            : base( _dataType )
        {
            // get the object state from the default-copy-action
            EObjectState state = _objectState;
            // execute special copy action
            base.CopyFrom( _dataType );
            // set the object state back after the special copy action
            _objectState = state;
        }

        // EXISTING ENTITY
		public DataTypeEntityBase( Database database, System.Guid dataTypeID, string name, bool isPrimitive, string controlClassName, string dataBoundControlProperty ) 
			: base( database ) 
        {
			// The fields are written directly rather than through the properties, so the null and
			// length checks and propertyChanged do not run for these arguments.
			this._dataTypeID = dataTypeID;
			this._name = name;
			this._isPrimitive = isPrimitive;
			this._controlClassName = controlClassName;
			this._dataBoundControlProperty = dataBoundControlProperty;
        }

        /// <summary>
        /// DataTypeDACBase.createObject builds entities from read rows using this same argument
        /// list, with loadingFromDatabase true. Values go straight into the fields, so a stored
        /// name longer than 25 characters is kept unchecked.
        /// </summary>
        public DataTypeEntityBase( bool loadingFromDatabase, Database database, System.Guid dataTypeID, string name, bool isPrimitive, string controlClassName, string dataBoundControlProperty ) 
			: base( loadingFromDatabase, database ) 
        {
			this._dataTypeID = dataTypeID;
			this._name = name;
			this._isPrimitive = isPrimitive;
			this._controlClassName = controlClassName;
			this._dataBoundControlProperty = dataBoundControlProperty;
        }
        #endregion
        
        #region initialisation methods

        /// <summary>
        /// Initializes a new generated businessobject with default values
        /// </summary>
        protected override void initializeNewObject()
        {
            // must be called before, because otherwise the primary keys would be changed, what is not clean for the Undo-function.
            _dataTypeID = System.Guid.NewGuid();

            // Name starts as an empty string rather than null, because the column is not nullable
            // and the Name setter throws on null. Writing the field directly raises no change
            // notification.
            _name = "";
            
            base.initializeNewObject();
        }

        protected override void initialize() 
        {

            base.initialize();

        }
        #endregion

        #region implementation of interface IPrimaryKey

        /// <summary>
        /// Property PrimaryKey for interface IPrimaryKey
        /// </summary>
        public override object PrimaryKey
        {
            // The getter returns the Guid boxed. The setter unboxes it and routes through
            // DataTypeID, so a value of another type throws InvalidCastException, null throws
            // NullReferenceException, and an actual change is signalled.
            get { return _dataTypeID; }
            set { this.DataTypeID = (System.Guid)value; }
        }
        #endregion

        #region Properties

        #region DataTypeID
        /// <summary>
        /// DataTypeID of type System.Guid => PrimaryKey!
        /// </summary>
        [PrimaryKey( FieldLength = 0, Nullable = false )]
        public virtual System.Guid DataTypeID
        {
            get { return this._dataTypeID; }
            set
            {
                // Assigning the current key again is a no-op, so no propertyChanged fires.
                if( value != this._dataTypeID )
                {
                    this._dataTypeID = value;
                    propertyChanged( DataTypeEntityInfo.DATATYPEID );
                }
            }
        }
        #endregion
        #region Name
        /// <summary>
        /// Name of type string.
        /// </summary>
        [Persist( FieldLength = 25, Nullable = false )]
        public virtual string Name
        {
            get { return this._name; }
            set 
            {
                // Null is checked before length. For example, a 25-character name is accepted,
                // while a 26-character name throws FieldLengthException, whose message is
                // formatted with "Name" and 25.
                if( value == null )
                    throw new NullNotAllowedException( this, String.Format( ResourceManagerFactory.ResourceManager[ "NOTNULLEXCEPTION" ], DataTypeEntityInfo.NAME ) );
                if( value != null && value.Length > 25 )
                    throw new FieldLengthException( this, String.Format( ResourceManagerFactory.ResourceManager[ "FIELDLENGTHEXCEPTION" ], DataTypeEntityInfo.NAME, 25 ) );
                // String inequality compares contents, so setting an equal string held in a
                // different instance does not signal a change.
                if( value != this._name )
                {
                    this._name = value;
                    propertyChanged( DataTypeEntityInfo.NAME );
                }
            }
        }
        #endregion
        #region IsPrimitive
        // Primitiv attribut of type bool
        /// <summary>
        /// IsPrimitive of type bool.
        /// </summary>
        [Persist( FieldLength = 0, Nullable = false )]
        public virtual bool IsPrimitive
        {
            get { return this._isPrimitive; }
            set
            {
                if( value != this._isPrimitive )
                {
                    this._isPrimitive = value;
                    propertyChanged( DataTypeEntityInfo.ISPRIMITIVE );
                }
            }
        }
        #endregion
        #region ControlClassName
        /// <summary>
        /// ControlClassName of type string.
        /// </summary>
        [Persist( FieldLength = 250, Nullable = true )]
        public virtual string ControlClassName
        {
            get { return this._controlClassName; }
            set
            {
                // Null is allowed here, matching Nullable = true. Only lengths above 250 throw; a
                // string of 251 characters fails, and one of 250 passes.
                if( value != null && value.Length > 250 )
                    throw new FieldLengthException( this, String.Format( ResourceManagerFactory.ResourceManager[ "FIELDLENGTHEXCEPTION" ], DataTypeEntityInfo.CONTROLCLASSNAME, 250 ) );
                if( value != this._controlClassName )
                {
                    this._controlClassName = value;
                    propertyChanged( DataTypeEntityInfo.CONTROLCLASSNAME );
                }
            }
        }
        #endregion
        #region DataBoundControlProperty
        /// <summary>
        /// DataBoundControlProperty of type string.
        /// </summary>
        [Persist( FieldLength = 250, Nullable = true )]
        public virtual string DataBoundControlProperty
        {
            get { return this._dataBoundControlProperty; }
            set
            {
                // Uses the same rule as ControlClassName: null is accepted, and anything over 250
                // characters throws before the field changes.
                if( value != null && value.Length > 250 )
                    throw new FieldLengthException( this, String.Format( ResourceManagerFactory.ResourceManager[ "FIELDLENGTHEXCEPTION" ], DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, 250 ) );
                if( value != this._dataBoundControlProperty )
                {
                    this._dataBoundControlProperty = value;
                    propertyChanged( DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY );
                }
            }
        }
        #endregion
        #region AllowedOperatorForDatatypeLstObj
        /// <summary>
        /// List of AllowedOperatorForDatatypeObject objects.
        /// attribute cachable
        /// </summary>
        [LinkedObjectProperty( typeof( AllowedOperatorForDatatypeEntity ), "DataTypeObj" )]
        public virtual BusinessObjectsList<AllowedOperatorForDatatypeEntity> AllowedOperatorForDatatypeLstObj
        {
            get
			{
				// Queries only when a Database is set and the cache is not yet marked loaded.
				// Otherwise the cache is returned as it stands, which without a Database means
				// only children added through AddToAllowedOperatorForDatatypeLstObj.
				if( this.Database != null && ! this.cacheAllowedOperatorForDatatypeLstObj.IsLoaded )
				{
                    List<AllowedOperatorForDatatypeEntity> objects = new List<AllowedOperatorForDatatypeEntity>();
					// Loads the child rows whose DataTypeID equals this entity's key, from this
					// entity's own database.
					objects = AllowedOperatorForDatatypeDAC.Instance.FindByDataTypeID( Database, this.DataTypeID );
					this.cacheAllowedOperatorForDatatypeLstObj.LoadList( objects );
				}
	            return cacheAllowedOperatorForDatatypeLstObj;
			}
        }
        #endregion
        #region ControlPropertyLstObj
        /// <summary>
        /// List of ControlPropertyObject objects.
        /// attribute cachable
        /// </summary>
        [LinkedObjectProperty( typeof( ControlPropertyEntity ), "DataTypeObj" )]
        public virtual BusinessObjectsList<ControlPropertyEntity> ControlPropertyLstObj
        {
            get
			{
				// Follows the same lazy pattern as AllowedOperatorForDatatypeLstObj: one query by
				// DataTypeID, then the cached list until it is cleared.
				if( this.Database != null && ! this.cacheControlPropertyLstObj.IsLoaded )
				{
                    List<ControlPropertyEntity> objects = new List<ControlPropertyEntity>();
					objects = ControlPropertyDAC.Instance.FindByDataTypeID( Database, this.DataTypeID );
					this.cacheControlPropertyLstObj.LoadList( objects );
				}
	            return cacheControlPropertyLstObj;
			}
        }
        #endregion
        #region FieldLstObj
        /// <summary>
        /// List of FieldObject objects.
        /// attribute cachable
        /// </summary>
        [LinkedObjectProperty( typeof( FieldEntity ), "DataTypeObj" )]
        public virtual BusinessObjectsList<FieldEntity> FieldLstObj
        {
            get
			{
				// Uses the same one-time load by DataTypeID through FieldDAC, skipped when
				// Database is null or the cache is already marked loaded.
				if( this.Database != null && ! this.cacheFieldLstObj.IsLoaded )
				{
                    List<FieldEntity> objects = new List<FieldEntity>();
					objects = FieldDAC.Instance.FindByDataTypeID( Database, this.DataTypeID );
					this.cacheFieldLstObj.LoadList( objects );
				}
	            return cacheFieldLstObj;
			}
        }
        #endregion
        #region AllowedOperatorForDatatypeLstObj
        /// <summary>
        /// List of AllowedOperatorForDatatypeObject objects.
        /// attribute cachable
        /// </summary>
        private BusinessObjectsList<AllowedOperatorForDatatypeEntity> cacheAllowedOperatorForDatatypeLstObj
		{
			get
			{
				// The list is created on first access and passed this entity as its owner. All
				// readers and writers go through this getter, so the backing field is never read
				// while null.
				if( _cacheAllowedOperatorForDatatypeLstObj == null )
				{
	    	        _cacheAllowedOperatorForDatatypeLstObj = new BusinessObjectsList<AllowedOperatorForDatatypeEntity>( this );
				}
				return _cacheAllowedOperatorForDatatypeLstObj; 
			}
		}
		
        /// <summary>
        /// Empties the list and resets IsLoaded, so the next read of
        /// AllowedOperatorForDatatypeLstObj queries the database again.
        /// </summary>
        public void ClearCacheAllowedOperatorForDatatypeLstObj()
        {
			cacheAllowedOperatorForDatatypeLstObj.Clear();
			cacheAllowedOperatorForDatatypeLstObj.IsLoaded = false;
    	}
        #endregion
        #region ControlPropertyLstObj
        /// <summary>
        /// List of ControlPropertyObject objects.
        /// attribute cachable
        /// </summary>
        private BusinessObjectsList<ControlPropertyEntity> cacheControlPropertyLstObj
		{
			get
			{
				if( _cacheControlPropertyLstObj == null )
				{
	    	        _cacheControlPropertyLstObj = new BusinessObjectsList<ControlPropertyEntity>( this );
				}
				return _cacheControlPropertyLstObj; 
			}
		}
		
        /// <summary>
        /// Resets the ControlProperty cache in the same way, forcing a reload on the next read.
        /// </summary>
        public void ClearCacheControlPropertyLstObj()
        {
			cacheControlPropertyLstObj.Clear();
			cacheControlPropertyLstObj.IsLoaded = false;
    	}
        #endregion
        #region FieldLstObj
        /// <summary>
        /// List of FieldObject objects.
        /// attribute cachable
        /// </summary>
        private BusinessObjectsList<FieldEntity> cacheFieldLstObj
		{
			get
			{
				if( _cacheFieldLstObj == null )
				{
	    	        _cacheFieldLstObj = new BusinessObjectsList<FieldEntity>( this );
				}
				return _cacheFieldLstObj; 
			}
		}
		
        /// <summary>
        /// Resets the Field cache in the same way, forcing a reload on the next read.
        /// </summary>
        public void ClearCacheFieldLstObj()
        {
			cacheFieldLstObj.Clear();
			cacheFieldLstObj.IsLoaded = false;
    	}
		#endregion
		#region AllowedOperatorForDatatypeLstObj
        /// <summary>
        /// Points the child at this entity's current key before caching it. Setting IsLoaded to
        /// true means a later read of AllowedOperatorForDatatypeLstObj skips the database query and
        /// returns only cached entries until the cache is cleared.
        /// </summary>
        public virtual AllowedOperatorForDatatypeEntity AddToAllowedOperatorForDatatypeLstObj( AllowedOperatorForDatatypeEntity _allowedOperatorForDatatype )
        {
            _allowedOperatorForDatatype.DataTypeID = DataTypeID;
            cacheAllowedOperatorForDatatypeLstObj.Add( _allowedOperatorForDatatype );
			cacheAllowedOperatorForDatatypeLstObj.IsLoaded = true;
			return _allowedOperatorForDatatype;
        }

        #endregion
        #region ControlPropertyLstObj
        /// <summary>
        /// Follows the same steps for ControlProperty children: it copies the key, caches the child
        /// and marks the list loaded, so no query follows.
        /// </summary>
        public virtual ControlPropertyEntity AddToControlPropertyLstObj( ControlPropertyEntity _controlProperty )
        {
            _controlProperty.DataTypeID = DataTypeID;
            cacheControlPropertyLstObj.Add( _controlProperty );
			cacheControlPropertyLstObj.IsLoaded = true;
			return _controlProperty;
        }

        #endregion
        #region FieldLstObj
        /// <summary>
        /// Follows the same steps for Field children: it copies the key, caches the child and marks
        /// the list loaded, so no query follows.
        /// </summary>
        public virtual FieldEntity AddToFieldLstObj( FieldEntity _field )
        {
            _field.DataTypeID = DataTypeID;
            cacheFieldLstObj.Add( _field );
			cacheFieldLstObj.IsLoaded = true;
			return _field;
        }

        #endregion
        #endregion
        // Property

        #region public methods
        protected override void SaveChilds( bool delete, bool recursiveDelete )
        {
            // The loop runs over an array copy of the work list, so it is not affected if saving a
            // child changes that list.
            AllowedOperatorForDatatypeEntity[] allowedOperatorForDatatypes = this.cacheAllowedOperatorForDatatypeLstObj.WorkList.ToArray();
            foreach( AllowedOperatorForDatatypeEntity boc in allowedOperatorForDatatypes )
            {
                // The key is copied again at save time, so a parent key changed after a child was
                // added still reaches the child. The child also saves through this entity's
                // database.
                boc.DataTypeID = DataTypeID;
                boc.Database = this.Database;
				boc.ClearCacheDataTypeObj();
                // If delete is true but recursiveDelete is false, the child is only saved and not
                // deleted. If both are true, the child is marked deleted and that deletion is
                // saved.
                if( delete )
                {
                    if( recursiveDelete )
                        boc.Delete();
                }
                boc.Save();
                // After its save, the child is switched to the RootDatabase of the database it was
                // saved with.
                boc.Database = boc.Database.RootDatabase;
            }

            // After all children are written, the cache is emptied and marked unloaded, so the
            // next read of the list reloads from the database.
            this.cacheAllowedOperatorForDatatypeLstObj.ClearComplete();
            this.cacheAllowedOperatorForDatatypeLstObj.IsLoaded = false;
			propertyChanged( DataTypeEntityInfo.ALLOWEDOPERATORFORDATATYPELSTOBJ, false );

            // Repeats the same save-and-reset steps for ControlProperty children.
            ControlPropertyEntity[] controlProperties = this.cacheControlPropertyLstObj.WorkList.ToArray();
            foreach( ControlPropertyEntity boc in controlProperties )
            {
                boc.DataTypeID = DataTypeID;
                boc.Database = this.Database;
				boc.ClearCacheDataTypeObj();
                if( delete )
                {
                    if( recursiveDelete )
                        boc.Delete();
                }
                boc.Save();
                boc.Database = boc.Database.RootDatabase;
            }

            this.cacheControlPropertyLstObj.ClearComplete();
            this.cacheControlPropertyLstObj.IsLoaded = false;
			propertyChanged( DataTypeEntityInfo.CONTROLPROPERTYLSTOBJ, false );

            // Repeats the same save-and-reset steps for Field children.
            FieldEntity[] fields = this.cacheFieldLstObj.WorkList.ToArray();
            foreach( FieldEntity boc in fields )
            {
                boc.DataTypeID = DataTypeID;
                boc.Database = this.Database;
				boc.ClearCacheDataTypeObj();
                if( delete )
                {
                    if( recursiveDelete )
                        boc.Delete();
                }
                boc.Save();
                boc.Database = boc.Database.RootDatabase;
            }

            this.cacheFieldLstObj.ClearComplete();
            this.cacheFieldLstObj.IsLoaded = false;
			propertyChanged( DataTypeEntityInfo.FIELDLSTOBJ, false );

            // The base class saves its own children only after all three lists here are written.
            base.SaveChilds( delete, recursiveDelete );
        }
        public override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Tests the backing fields rather than the properties, so a list that was never accessed
        /// is not created just to be reset.
        /// </summary>
        public override void ResetAllLists()
        {
            if( _cacheAllowedOperatorForDatatypeLstObj != null )
                cacheAllowedOperatorForDatatypeLstObj.ClearIfNothingIsAddedOrDeleted();
            if( _cacheControlPropertyLstObj != null )
                cacheControlPropertyLstObj.ClearIfNothingIsAddedOrDeleted();
            if( _cacheFieldLstObj != null )
                cacheFieldLstObj.ClearIfNothingIsAddedOrDeleted();

            base.ResetAllLists();
        }

        /// <summary>
        /// Discards all three caches, including added children that were never saved, before the
        /// base undo runs. Any cache not yet created gets created here by the getters.
        /// </summary>
        public override bool UndoChanges()
        {
			cacheAllowedOperatorForDatatypeLstObj.ClearComplete();
			cacheAllowedOperatorForDatatypeLstObj.IsLoaded = false;
			cacheControlPropertyLstObj.ClearComplete();
			cacheControlPropertyLstObj.IsLoaded = false;
			cacheFieldLstObj.ClearComplete();
			cacheFieldLstObj.IsLoaded = false;

            return base.UndoChanges();
        }
        
        public override void CopyFrom( AbstractObject abstractBusinessObject )
        {
            // The cast throws InvalidCastException if the source is not a DataTypeEntityBase. The
            // key is copied along with the other columns.
            DataTypeEntityBase boc = (DataTypeEntityBase)abstractBusinessObject;
            // copy values
            _dataTypeID = boc._dataTypeID;
            _name = boc._name;
            _isPrimitive = boc._isPrimitive;
            _controlClassName = boc._controlClassName;
            _dataBoundControlProperty = boc._dataBoundControlProperty;
            // The object state is read from the source after base.CopyFrom, so the copy ends with
            // the source's state whatever the base copy set.
            base.CopyFrom( abstractBusinessObject );
 
            // and do not touch the objectState!
            this._objectState = boc._objectState;
        }
        #endregion

        #region used property names declarations

        #endregion

        #region PropidHandling
        public override object GetPropertyValue( string propertyName )
        {
            // Handles only the five column names and returns IsPrimitive boxed. Other names,
            // including the three list names, fall through to the base class.
            switch( propertyName )
            {
                case DataTypeEntityInfo.DATATYPEID:
                    return DataTypeID;
                case DataTypeEntityInfo.NAME:
                    return Name;
                case DataTypeEntityInfo.ISPRIMITIVE:
                    return IsPrimitive;
                case DataTypeEntityInfo.CONTROLCLASSNAME:
                    return ControlClassName;
                case DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY:
                    return DataBoundControlProperty;
            }
            return base.GetPropertyValue( propertyName );
        }

        public override void SetPropertyValue( string propertyName, object value )
        {
            // Writes through the property setters, so validation and change notification apply. A
            // wrong type throws InvalidCastException, null for DataTypeID or IsPrimitive throws
            // NullReferenceException, and null for Name throws NullNotAllowedException.
            switch( propertyName )
            {
                case DataTypeEntityInfo.DATATYPEID:
                    DataTypeID = (System.Guid)value;
                    return;
                case DataTypeEntityInfo.NAME:
                    Name = (string)value;
                    return;
                case DataTypeEntityInfo.ISPRIMITIVE:
                    IsPrimitive = (bool)value;
                    return;
                case DataTypeEntityInfo.CONTROLCLASSNAME:
                    ControlClassName = (string)value;
                    return;
                case DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY:
                    DataBoundControlProperty = (string)value;
                    return;
            }
            base.SetPropertyValue( propertyName, value );
        }
        #endregion
    }
    #endregion
}
