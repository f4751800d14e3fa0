using System;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;

#pragma warning disable 1591

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Abstract class which defines a ImportConfigurationEntity object
	/// </summary>
	[Serializable]
	[PersistToTable(
		"ThemiSync",
		"ImportConfiguration")]
	public abstract class ImportConfigurationEntityBase : ConfigurationEntity
	{
		#region Variables and Database properties

		#region ImportConfigurationID
		private System.Guid _importConfigurationID;
		#endregion

		#region ImportRuleID
		private byte _importRuleID;
		#endregion

		#region PreImportActionID
		private byte _preImportActionID;
		#endregion

		#region All caches
		/// <summary>
		/// Cache for PreImportActionObj.
		/// </summary>
		private BusinessObjectsList<PreImportActionEntity> _cachePreImportActionObj=null;
		/// <summary>
		/// Cache for ImportRuleObj.
		/// </summary>
		private BusinessObjectsList<ImportRuleEntity> _cacheImportRuleObj=null;
		
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		public ImportConfigurationEntityBase() : base() {}
		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		public ImportConfigurationEntityBase(Database database) : base( database) {}
		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="loadingFromDatabase">loadingFromDatabase</param>
		public ImportConfigurationEntityBase(bool loadingFromDatabase, Database database) : base( loadingFromDatabase, database) {}

		/// <summary>
		/// Creates a new object (ImportConfigurationEntity)
		/// Copies all values from an existing ConfigurationEntity object.
		/// </summary>
		public ImportConfigurationEntityBase(ConfigurationEntity _importConfiguration) : base((ThemiSyncBaseEntityEntity)_importConfiguration)
		{
            // The object state is saved and restored around CopyFrom so that copying values from
            // another object does not take over that object's state.
            EObjectState oldObjectState = _objectState;
            base.CopyFrom(_importConfiguration);
            _objectState = oldObjectState;

			// These assignments go through the property setters, so each differing value raises
			// propertyChanged and marks this object as changed.
			ConfigurationID=_importConfiguration.ConfigurationID;
			ConfigurationGroupID=_importConfiguration.ConfigurationGroupID;
			EntityTypeID=_importConfiguration.EntityTypeID;
			Description=_importConfiguration.Description;
			SqlWhereClause=_importConfiguration.SqlWhereClause;
			SqlJoinStatement=_importConfiguration.SqlJoinStatement;
			UseTombstoneEntities=_importConfiguration.UseTombstoneEntities;
			ObjectIsDeleted=_importConfiguration.ObjectIsDeleted;
			ObjectCreatedDateTime=_importConfiguration.ObjectCreatedDateTime;
			ObjectCreatedUserID=_importConfiguration.ObjectCreatedUserID;
			ObjectChangedDateTime=_importConfiguration.ObjectChangedDateTime;
			ObjectChangedUserID=_importConfiguration.ObjectChangedUserID;
		}

		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="importConfigurationID">importConfigurationID</param>
		/// <param name="importRuleID">importRuleID</param>
		/// <param name="preImportActionID">preImportActionID</param>
		/// <param name="configurationID">configurationID</param>
		/// <param name="configurationGroupID">configurationGroupID</param>
		/// <param name="entityTypeID">entityTypeID</param>
		/// <param name="description">description</param>
		/// <param name="sqlWhereClause">sqlWhereClause</param>
		/// <param name="sqlJoinStatement">sqlJoinStatement</param>
		/// <param name="useTombstoneEntities">useTombstoneEntities</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public ImportConfigurationEntityBase(
				Database database, 
				
				System.Guid importConfigurationID ,
				
				byte importRuleID ,
				
				byte preImportActionID ,
				
				System.Guid configurationID ,
				
				System.Guid configurationGroupID ,
				
				short entityTypeID ,
				
				string description ,
				
				string sqlWhereClause ,
				
				string sqlJoinStatement ,
				
				bool useTombstoneEntities ,
				
				bool objectIsDeleted ,
				
				System.DateTime objectCreatedDateTime ,
				
				System.Guid objectCreatedUserID ,
				
				System.DateTime objectChangedDateTime ,
				
				System.Guid objectChangedUserID ) : base(database, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) 
		{
			// The fields are assigned directly rather than through the setters, so no
			// propertyChanged is raised while constructing.
			_importConfigurationID = importConfigurationID;
			
			_importRuleID = importRuleID;
			
			_preImportActionID = preImportActionID;
			
		}

		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="loadingFromDatabase">loadingFromDatabase</param>
		/// <param name="importConfigurationID">importConfigurationID</param>
		/// <param name="importRuleID">importRuleID</param>
		/// <param name="preImportActionID">preImportActionID</param>
		/// <param name="configurationID">configurationID</param>
		/// <param name="configurationGroupID">configurationGroupID</param>
		/// <param name="entityTypeID">entityTypeID</param>
		/// <param name="description">description</param>
		/// <param name="sqlWhereClause">sqlWhereClause</param>
		/// <param name="sqlJoinStatement">sqlJoinStatement</param>
		/// <param name="useTombstoneEntities">useTombstoneEntities</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public ImportConfigurationEntityBase(
				bool loadingFromDatabase,
				Database database, 
				
				System.Guid importConfigurationID ,
				
				byte importRuleID ,
				
				byte preImportActionID ,
				
				System.Guid configurationID ,
				
				System.Guid configurationGroupID ,
				
				short entityTypeID ,
				
				string description ,
				
				string sqlWhereClause ,
				
				string sqlJoinStatement ,
				
				bool useTombstoneEntities ,
				
				bool objectIsDeleted ,
				
				System.DateTime objectCreatedDateTime ,
				
				System.Guid objectCreatedUserID ,
				
				System.DateTime objectChangedDateTime ,
				
				System.Guid objectChangedUserID ) : base(loadingFromDatabase, database, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) 
		{
			_importConfigurationID = importConfigurationID;
			
			_importRuleID = importRuleID;
			
			_preImportActionID = preImportActionID;
			
		}
		#endregion

		#region Set values and customization

		/// <summary>
		/// Is called while a new object is being initialized
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new object gets a fresh primary key before the base initialisation runs, so base
			// code already sees a non-empty key.
			_importConfigurationID = System.Guid.NewGuid();

			base.initializeNewObject();
		}

		/// <summary>
		/// Is called while a object is being initialized
		/// </summary>
		protected override void initialize()
		{
			
			base.initialize();
		}
		#endregion

		#region ShortDescription

		/// <summary>
		/// Primary key of the object
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _importConfigurationID;
			}
			set
			{
				ImportConfigurationID = (System.Guid) value;
			}
		}

		/// <summary>
		/// ConfigurationID is mapped onto the primary key, so setting either one changes
		/// ImportConfigurationID; the two can never differ on this type.
		/// </summary>
		public override System.Guid ConfigurationID
		{
			get 
			{
				// The cast to Guid assumes PrimaryKey always holds a Guid, which the PrimaryKey
				// getter here guarantees.
				return (System.Guid) ((object) this.PrimaryKey);
			}
			set 
			{
				this.PrimaryKey = value;
			}
		}
		#endregion

		#region Properties, which represent fields of the database

		#region Properties for database functions

		/// <summary>
		/// Property which represents the existing value of field ImportConfigurationID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[PrimaryKey(FieldLength=0,Nullable=false)]
		public virtual System.Guid ImportConfigurationID
		{
			get
			{
				return _importConfigurationID;
			}
			set
			{
				// Setting the same value again raises no propertyChanged, so an unchanged object
				// is not marked as changed.
				if (value!=_importConfigurationID)
				{
					_importConfigurationID = value;
					propertyChanged("ImportConfigurationID");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field ImportRuleID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false, ForeignKeyObject="ImportRuleObj")]
		public virtual byte ImportRuleID
		{
			get
			{
				return _importRuleID;
			}
			set
			{
				if (value!=_importRuleID)
				{
					_importRuleID = value;
					propertyChanged("ImportRuleID");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field PreImportActionID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false, ForeignKeyObject="PreImportActionObj")]
		public virtual byte PreImportActionID
		{
			get
			{
				return _preImportActionID;
			}
			set
			{
				if (value!=_preImportActionID)
				{
					_preImportActionID = value;
					propertyChanged("PreImportActionID");
				}
			}
		}

		#endregion

		#region Properties for relations

		
		/// <summary>
		/// Contains a object of type PreImportActionEntity. 
		/// Upon this object a setting can be defined for how to import.
		/// </summary>
		[LinkedObjectProperty(typeof(PreImportActionEntity), @"ImportConfigurationLstObj")]
		public virtual PreImportActionEntity PreImportActionObj
		{
			get
			{
				// A cached object set through the setter wins over the stored ID until Save copies
				// its ID back; otherwise the object is looked up from the database on every read
				// and is not cached.
				if (cachePreImportActionObj.Count>0)
				{
					return cachePreImportActionObj[0];
				}
				else
				{
					return PreImportActionDAC.Instance.FindByPrimaryKey(Database,
							PreImportActionID);
				}
			}
			set
			{
				// Null is rejected because PreImportActionID is a non-nullable foreign key.
				if (value==null)	
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "PreImportActionID"));
				}	
				
				// The cache holds at most one object; the new one replaces any earlier one, and
				// PreImportActionID is only updated on Save.
				cachePreImportActionObj.Clear();
				cachePreImportActionObj.Add(value);
			}
		}
		
		/// <summary>
		/// Contains a object of type ImportRuleEntity. 
		/// Upon this object a rule can be defined for how to import.
		/// </summary>
		[LinkedObjectProperty(typeof(ImportRuleEntity), @"ImportConfigurationLstObj")]
		public virtual ImportRuleEntity ImportRuleObj
		{
			// As with PreImportActionObj, an assigned object is returned until Save; otherwise
			// each read queries the database by ImportRuleID.
			get
			{
				if (cacheImportRuleObj.Count>0)
				{
					return cacheImportRuleObj[0];
				}
				else
				{
					return ImportRuleDAC.Instance.FindByPrimaryKey(Database,
							ImportRuleID);
				}
			}
			set
			{
				// Null is rejected because ImportRuleID is a non-nullable foreign key.
				if (value==null)	
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ImportRuleID"));
				}	
				
				cacheImportRuleObj.Clear();
				cacheImportRuleObj.Add(value);
			}
		}
		#endregion

		#region LinkedObject methods

		/// <summary>
		/// The list is created lazily, so ResetAllLists can test the backing field to skip lists
		/// never used.
		/// </summary>
		private BusinessObjectsList<PreImportActionEntity> cachePreImportActionObj
		{
			get
			{
				if (_cachePreImportActionObj==null)
				{
					_cachePreImportActionObj=new BusinessObjectsList<PreImportActionEntity>(this);
				}

				return _cachePreImportActionObj;
			}
		}

        /// <summary>
        /// Clears the cache of the linked object PreImportActionObj.
        /// </summary>
		public void ClearCachePreImportActionObj()
		{
			// Resetting IsLoaded as well makes the next access load again instead of treating the
			// empty list as loaded.
			cachePreImportActionObj.Clear();
			cachePreImportActionObj.IsLoaded = false;
		}

		private BusinessObjectsList<ImportRuleEntity> cacheImportRuleObj
		{
			get
			{
				if (_cacheImportRuleObj==null)
				{
					_cacheImportRuleObj=new BusinessObjectsList<ImportRuleEntity>(this);
				}

				return _cacheImportRuleObj;
			}
		}

        /// <summary>
        /// Clears the cache of the linked object ImportRuleObj.
        /// </summary>
		public void ClearCacheImportRuleObj()
		{
			cacheImportRuleObj.Clear();
			cacheImportRuleObj.IsLoaded = false;
		}

		#endregion

		#endregion

		#region Save-Methods

		/// <summary>
		/// Saves the related objects to the db
		/// </summary>
		/// <param name="delete">delete objects, if they are flagged as deleted</param>
        /// <param name="recursiveDelete">recursiveDelete objects, if they are flagged as deleted</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Saves object and all its changes to the database
		/// </summary>
		public override void Save()
		{
			
			// The ID of every pending linked object is copied into the foreign key before the base
			// save writes the row; ToArray gives a snapshot because the setter raises change
			// notifications.
			foreach (PreImportActionEntity element in cachePreImportActionObj.WorkList.ToArray()) 
			{
				PreImportActionID = element.PreImportActionID;
				//Save() is not allowed here since there is no surety that the explicitly referenced object is saved prior to saving the parent.
			}
			// While only validating, the cache is kept so that a following real save still sees
			// the assigned object.
			if (!OnlyValidating) 
			{
				cachePreImportActionObj.ClearComplete();
				cachePreImportActionObj.IsLoaded = false;
				// The false argument is taken to raise the notification without marking the object
				// changed again; the key change above already did that.
				propertyChanged("PreImportActionObj", false);
			}
			
			foreach (ImportRuleEntity element in cacheImportRuleObj.WorkList.ToArray()) 
			{
				ImportRuleID = element.ImportRuleID;
				//Save() is not allowed here since there is no surety that the explicitly referenced object is saved prior to saving the parent.
			}
			if (!OnlyValidating) 
			{
				cacheImportRuleObj.ClearComplete();
				cacheImportRuleObj.IsLoaded = false;
				propertyChanged("ImportRuleObj", false);
			}

			// The base save must run last so it persists the foreign keys copied from the caches.
			base.Save();
		}

		#endregion

		#region ResetAllLists, UndoChanges

		/// <summary>
		/// Clears all lists and their data which have no been added/changed/deleted/...
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing field is checked first so that an unused cache is not created just to be
			// cleared.
			if (_cachePreImportActionObj != null)
			{
				cachePreImportActionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheImportRuleObj != null)
			{
				cacheImportRuleObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Recreates the original database structure
		/// </summary>
		/// <returns>true, if operation was performed</returns>
		public override bool UndoChanges()
		{
			// All cached linked objects are dropped before undoing, so the getters fall back to
			// the restored foreign keys.
			cachePreImportActionObj.ClearComplete();
			cachePreImportActionObj.IsLoaded = false;
			cacheImportRuleObj.ClearComplete();
			cacheImportRuleObj.IsLoaded = false;
			return base.UndoChanges();
		}

		#endregion

		#region CloneObject, CopyFrom, EqualsByPersistentProperties

		
		/// <summary>
		/// Inserts the values of an object of the same type in the current instance.
		/// Use this method, to insert values into an event before the event occurs.
		/// </summary>
		/// <param name="abstractBusinessObject">copy values from the object.</param>
		/// <exception cref="InvalidCastException">Expected Type: objectToCopyFrom</exception>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not an ImportConfigurationEntityBase.
			ImportConfigurationEntityBase diedasGesteinsAltersKlasseEntity = (ImportConfigurationEntityBase) abstractBusinessObject;

			// Fields are copied directly, so no propertyChanged is raised for these values.
			_importConfigurationID=diedasGesteinsAltersKlasseEntity._importConfigurationID;
			
			_importRuleID=diedasGesteinsAltersKlasseEntity._importRuleID;
			
			_preImportActionID=diedasGesteinsAltersKlasseEntity._preImportActionID;
			base.CopyFrom(abstractBusinessObject);
			// The state is taken from the source after the base copy, so the copy also matches it
			// in changed or new status.
			_objectState = diedasGesteinsAltersKlasseEntity._objectState;
		}
		#endregion

		#region GetPropertyValue, SetPropertyValue

		/// <summary>
		/// Retrieve the value of a property by its name.
		/// To get the physical value use the DatabaseValues.
		/// E.g. lookup tables will result in the foreign key value, date may be a number.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Value of the property</returns>
		/// <exception cref="ArgumentException">Property name not found.</exception>
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case	"ImportConfigurationID":
					return ImportConfigurationID;
					
				case	"ImportRuleID":
					return ImportRuleID;
					
				case	"PreImportActionID":
					return PreImportActionID;
					
				case	"PreImportActionObj":
					return PreImportActionObj;
					
				case	"ImportRuleObj":
					return ImportRuleObj;
					
				default:	return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets the property value for a Field.
		/// This works like a translator. 
		/// For example, if a simple IDbObject is set the related ID
		/// will be filled in.
		/// Thus, if you set the physical value to an object it will
		/// be sorted out.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value of the property, for example an int for foreign keys.</param>
		/// <exception cref="ArgumentException">Property name not found.</exception>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case	"ImportConfigurationID":
					ImportConfigurationID = (System.Guid)value;
					break;
					
				case	"ImportRuleID":
					ImportRuleID = (byte)value;
					break;
					
				case	"PreImportActionID":
					PreImportActionID = (byte)value;
					break;
					
				default:	base.SetPropertyValue(propertyName, value); break;
			}
		}

		#endregion
	}
}
