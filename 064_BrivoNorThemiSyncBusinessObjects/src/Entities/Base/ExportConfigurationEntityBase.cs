using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	#region Class: ExportConfigurationEntityBase
    /// <summary>
    /// ExportConfiguration Entity Object with base implementation.
    /// </summary>
    [Serializable]
    // table attributes
    [PersistToTable("ThemiSync", "ExportConfiguration")]
    public abstract class ExportConfigurationEntityBase : ConfigurationEntity, System.ComponentModel.INotifyPropertyChanged
    {
		#region Members
        // property values
		private System.Guid _exportConfigurationID;
		#endregion

		#region Constructors
        /// <summary>
        /// Initializes the Entity Object with default values. If not overwritten in the inherited class
        /// the database passed to the base class (against which the queries are executed) is the 
        /// database defined using the DatabaseManager.DatabaseMode.
        /// </summary>
        public ExportConfigurationEntityBase() : base()
        {
        }
        /// <summary>
        /// Initializes the Entity Object with a specific connection to the database.
        /// </summary>
        /// <param name="database">Database to use for Object access.</param>
        public ExportConfigurationEntityBase(Database database) : base (database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with default values
        /// </summary>
        /// <param name="loadingFromDatabase">specifies if the entity is loaded from the database.</param>
        /// <param name="database">Database to use for Object access.</param>
        public ExportConfigurationEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with the values from an existing ConfigurationEntity object. 
        /// </summary>
        /// <param name="_exportConfiguration">object initialized with values to use.</param>
        public ExportConfigurationEntityBase(ConfigurationEntity _exportConfiguration) : base(_exportConfiguration)
        {
            // the state of this object is not a copy but a new object
            EObjectState _tempObjectState = _objectState;
            // As in the parent, the object state is kept as new instead of taking over the
            // source's state.
            base.CopyFrom(_exportConfiguration);
            _objectState = _tempObjectState;
			// The values are set again through the properties, so change notifications are raised;
			// ConfigurationID here is mapped onto this table's primary key, so the source's
			// ConfigurationID becomes ExportConfigurationID.
			this.ConfigurationID = _exportConfiguration.ConfigurationID;
			this.ConfigurationGroupID = _exportConfiguration.ConfigurationGroupID;
			this.EntityTypeID = _exportConfiguration.EntityTypeID;
			this.Description = _exportConfiguration.Description;
			this.SqlWhereClause = _exportConfiguration.SqlWhereClause;
			this.SqlJoinStatement = _exportConfiguration.SqlJoinStatement;
			this.UseTombstoneEntities = _exportConfiguration.UseTombstoneEntities;
			this.ObjectIsDeleted = _exportConfiguration.ObjectIsDeleted;
			this.ObjectCreatedDateTime = _exportConfiguration.ObjectCreatedDateTime;
			this.ObjectCreatedUserID = _exportConfiguration.ObjectCreatedUserID;
			this.ObjectChangedDateTime = _exportConfiguration.ObjectChangedDateTime;
			this.ObjectChangedUserID = _exportConfiguration.ObjectChangedUserID;
        }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
		/// <param name="database">Database to use for Object access.</param>
		/// <param name="exportConfigurationID">Value for property ExportConfigurationID.</param>
		/// <param name="configurationID">Value for property ConfigurationID.</param>
		/// <param name="configurationGroupID">Value for property ConfigurationGroupID.</param>
		/// <param name="entityTypeID">Value for property EntityTypeID.</param>
		/// <param name="description">Value for property Description.</param>
		/// <param name="sqlWhereClause">Value for property SqlWhereClause.</param>
		/// <param name="sqlJoinStatement">Value for property SqlJoinStatement.</param>
		/// <param name="useTombstoneEntities">Value for property UseTombstoneEntities.</param>
		/// <param name="objectIsDeleted">Value for property ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Value for property ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Value for property ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Value for property ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Value for property ObjectChangedUserID.</param>
        public ExportConfigurationEntityBase(Database database, System.Guid exportConfigurationID, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
			this._exportConfigurationID = exportConfigurationID;
        }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
        /// <param name="loadingFromDatabase">Specifies if an object is created from a data loading mechanism.</param>
		/// <param name="database">Database to use for Object access.</param>
		/// <param name="exportConfigurationID">Value for property ExportConfigurationID.</param>
		/// <param name="configurationID">Value for property ConfigurationID.</param>
		/// <param name="configurationGroupID">Value for property ConfigurationGroupID.</param>
		/// <param name="entityTypeID">Value for property EntityTypeID.</param>
		/// <param name="description">Value for property Description.</param>
		/// <param name="sqlWhereClause">Value for property SqlWhereClause.</param>
		/// <param name="sqlJoinStatement">Value for property SqlJoinStatement.</param>
		/// <param name="useTombstoneEntities">Value for property UseTombstoneEntities.</param>
		/// <param name="objectIsDeleted">Value for property ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Value for property ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Value for property ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Value for property ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Value for property ObjectChangedUserID.</param>
        public ExportConfigurationEntityBase(bool loadingFromDatabase, Database database, System.Guid exportConfigurationID, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
			this._exportConfigurationID = exportConfigurationID;
        }
		#endregion

		#region AbstractBusinessObject Implementations
        protected override void initializeNewObject()
        {
			// The export key is set before base initialisation, which also gives ConfigurationID a
			// new Guid; because ConfigurationID maps to PrimaryKey here, that assignment writes
			// ExportConfigurationID.
			this._exportConfigurationID = System.Guid.NewGuid();
            base.initializeNewObject();
        }
        protected override void initialize() 
        {
            // init values
            base.initialize();
        }
		#endregion

		#region AbstractObject Implementations
        /// <summary>
        /// Value of the primary key of this table.
        /// </summary>
        public override object PrimaryKey 
        {
            // The primary key of this table is ExportConfigurationID, not the inherited
            // ConfigurationID.
            get { return _exportConfigurationID; }
            set { this.ExportConfigurationID = (System.Guid)value; }
        }
        /// <summary>
        /// The ConfigurationID is mapped to the primary key of this table.
        /// </summary>
        public override System.Guid ConfigurationID
        {
            // ConfigurationID is redirected to the primary key, so reading or writing it reads or
            // writes ExportConfigurationID, and both always hold the same value.
            get { return (System.Guid)this.PrimaryKey; }
            set { this.PrimaryKey = value; }
        }
		#endregion

		#region Persistent Properties
		/// <summary>
		/// Value of the ExportConfigurationID property.
		/// </summary>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid ExportConfigurationID
		{
			get{ return _exportConfigurationID; }
			set
			{
				if(value != this._exportConfigurationID)
				{
					this._exportConfigurationID = value;
					this.propertyChanged("ExportConfigurationID");
				}
			}
		}
		#endregion

		#region Direct accessor properties
		#endregion

		#region Caching
		#endregion

        #region IDbSerialization implementations
		#region Recursive Save
        /// <summary>
        /// Save all child objects (Recursive).
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            base.SaveChilds(delete, recursiveDelete);
        }
		#endregion
        /// <summary>
        /// Save this object to the database. If this object is new, then an Insert is generated else an Update.
        /// Saving is only possibly if primary key of the object is set.
        /// If Trimming is on in this objects database, then trailing spaces are removed from all string 
        /// properties before the object is saved.
        /// The changed values is send to the underliing RDBMS as a parameterized statement.
        /// All updated or Inserted values are updated in the BusinessObject after a successful save.        
        /// </summary>
        public override void Save()
        {
            base.Save();
        }        
        /// <summary>
        /// Reset to All Lists. All lists are set to unloaded if nothing is added or deleted.
        /// This method is NOT recursive.
        /// </summary>
        public override void ResetAllLists()
        {
			base.ResetAllLists();
		}
        /// <summary>
        /// Undo the changes to the object. This methods reloads the properties from the currently saved
        /// object and overwrites the current values. List values are undone as well.
        /// </summary>
        public override bool UndoChanges()
        {
			return base.UndoChanges();
		}
        /// <summary>
        /// Makes a copy of a BO.
        /// This method does not make DEEP copies.
        /// </summary>
        /// <param name="abstractBusinessObject">The BO to copy to this instance.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            ExportConfigurationEntityBase _sourceObject = (ExportConfigurationEntityBase)abstractBusinessObject;
			// The export key is copied before base.CopyFrom, which also copies the inherited
			// fields and the state; the cast throws if the source is not an
			// ExportConfigurationEntityBase.
			this._exportConfigurationID = _sourceObject._exportConfigurationID;
			base.CopyFrom(abstractBusinessObject);
            this._objectState = _sourceObject._objectState;
        }
		#endregion

		#region Property Accessor Implementations.
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ExportConfigurationID": return this.ExportConfigurationID;
				default: return base.GetPropertyValue(propertyName);
			}
		}
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ExportConfigurationID": this.ExportConfigurationID = (System.Guid)value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
	}
	#endregion
}
