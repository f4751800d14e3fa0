using System;
using System.Xml.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using System.Collections.Generic;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	/// <summary>
    /// Base class for persistable entity: ImportRuleEntity
	/// </summary>
	/// <table schema="ThemiSync">ImportRule</table>
	/// <keys>
    /// ImportRuleEntity.ImportRuleID
    /// </keys>
	/// <refdisplay>
    /// ImportRuleEntity.Name
    /// </refdisplay>
    /// <remarks>
    /// This class should never be changed. Use ImportRuleEntity instead!
	/// </remarks>
    [Serializable()]
	[BrivoNor.Businessobjects.Attributes.PersistToTableAttribute("ThemiSync", "ImportRule")]
	public abstract class ImportRuleEntityBase : BrivoNor.ThemiSync.BusinessObjects.Entities.ThemiSyncBaseEntityEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private Fields

        /// <summary>
        /// The key is a byte, so rule IDs range from 0 to 255.
        /// </summary>
        private byte _importRuleID;
		private string _name;

		#endregion Private Fields


		#region Cache
		/// <summary>
		/// This stays null until the cacheImportConfigurationLstObj getter first creates it.
		/// ResetAllLists checks the field itself so that resetting does not create the list.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity> _cacheImportConfigurationLstObj;
        #endregion

		#region Constructors

		/// <summary>
        /// Constructor for ImportRuleEntityBase
		/// </summary>
        public ImportRuleEntityBase()
            : base()
		{
			
		}

		/// <summary>
        /// Constructor for ImportRuleEntityBase
		/// </summary>
		/// <param name="database"></param>
		public ImportRuleEntityBase(BrivoNor.Datenbank.Database database)
			: base(database)
		{
			
		}
		/// <summary>
        /// Constructor for ImportRuleEntityBase
		/// </summary>
		/// <param name="loadingFromDatabase"></param>
		/// <param name="database"></param>
        public ImportRuleEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
            : base(loadingFromDatabase, database)
		{
			
		}
		/// <summary>
        /// Constructor of ImportRuleEntity.
		/// </summary>
        /// <param name="_importRule">The ImportRuleEntity that should be used to initialize this object.</param>
        public ImportRuleEntityBase(BrivoNor.ThemiSync.BusinessObjects.Entities.ThemiSyncBaseEntityEntity _importRule)
            : base(_importRule)
		{
            //Do this after initialization. The state should not be changed by initialization.
            BrivoNor.Businessobjects.EObjectState tmpState = _objectState; 
            // CopyFrom also copies the source's _objectState. Restoring tmpState keeps the state
            // that the base constructor set up.
            base.CopyFrom(_importRule);
            _objectState = tmpState;
		}


		/// <summary>
        /// Constructor for ImportRuleEntityBase
        /// with parameterd for all non nullable keys and non nullable properties.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="importRuleID"></param>
		/// <param name="name"></param>
        public ImportRuleEntityBase(BrivoNor.Datenbank.Database database, byte importRuleID, string name)
            : base(database)
		{
			
            // These assignments write the fields directly and skip the property setters. So there
            // is no null or length check on name and no change notification. The DAC's
            // createObject relies on this when it builds a rule from a row.
            _importRuleID = importRuleID;
			_name = name;
		}

		/// <summary>
        /// Constructor for ImportRuleEntityBase
        /// with parameterd for all non nullable keys and non nullable properties.
		/// </summary>
		/// <param name="loadingFromDatabase"></param>
		/// <param name="database"></param>
		/// <param name="importRuleID"></param>
		/// <param name="name"></param>
        public ImportRuleEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, byte importRuleID, string name)
            : base(loadingFromDatabase, database)
		{
			
            _importRuleID = importRuleID;
			_name = name;
		}


		#endregion Constructors

		#region Properties

		/// <summary>
		/// Set all properties that have a predefined value, but do this only
		/// if the object is new! Otherwise all properties would be set to modified
		/// after they where loaded.
		/// </summary>
		protected override void initializeNewObject()
		{
            // Name rejects null, so a new rule starts with an empty name. This is set only for new
            // objects, so loaded rules are not marked modified.
            _name="";
            base.initializeNewObject();
		}
		/// <summary>
		/// Set all properties that have a predefined value, not depending on the object state.
		/// </summary>
		protected override void initialize()
		{
            base.initialize();
		}

		/// <summary>
		/// Gets or sets PrimaryKey.
		/// </summary>
		public override object PrimaryKey
		{
			get { return _importRuleID; }
			// This is an unboxing cast, so value must be a boxed byte. A boxed int throws
			// InvalidCastException.
			set { ImportRuleID = (byte)value; }
		}
        /// <summary>
        /// Gets or sets ImportRuleID. PrimaryKey.
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
        public virtual byte ImportRuleID
        {
            get { return _importRuleID; }
            set
            {
                // Assigning the current value raises no change notification, so the object does
                // not become modified.
                if (value != _importRuleID)
                {
                    _importRuleID = value;
						propertyChanged("ImportRuleID");
                }
            }
        }
        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 100, Nullable = false)]
        public virtual string Name
        {
            get { return _name; }
            set
            {

                if (value == null)
                {
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, 
                        string.Format(
                        BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
                        "Name"));
                }
                // The limit of 100 matches FieldLength in PersistAttribute. A 100-character name
                // is accepted; a 101-character name throws.
                if (value != null && value.Length > 100)
                    throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this,
                        string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
                                                                    "Name", 100));
                if (value != _name)
                {
                    _name = value;
						propertyChanged("Name");
                }
            }
        }
		#endregion Properties

		#region Accessing Child-Objects
		#region ImportConfigurationLstObj
        /// <summary>
        /// Accessing Childs of the Refering Part ImportConfigurationEntity
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity), "ImportRuleObj")]
        public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity> ImportConfigurationLstObj
        {
            get
            {
                // The list is loaded only once per cache and only while a Database is set. Without
                // one, the getter returns whatever the cache already holds.
                if (Database != null && !cacheImportConfigurationLstObj.IsLoaded)
                {
                    List<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity> tmplist = new List<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity>();
                    tmplist = BrivoNor.ThemiSync.BusinessObjects.DAC.ImportConfigurationDAC.Instance.FindByImportRuleID(Database, ImportRuleID);
                    cacheImportConfigurationLstObj.LoadList(tmplist);
                }
                return cacheImportConfigurationLstObj;
            }
        }

		#region ImportConfigurationLstObj Cache

        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity> cacheImportConfigurationLstObj
		{
			get
			{
				if( _cacheImportConfigurationLstObj == null )
                    _cacheImportConfigurationLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity>(this);
				return _cacheImportConfigurationLstObj;
			}
		}
        /// <summary>
        /// Clears the cache of the list ImportConfigurationLstObj
        /// </summary>
        public void ClearCacheImportConfigurationLstObj()
		{
			cacheImportConfigurationLstObj.Clear();
			cacheImportConfigurationLstObj.IsLoaded = false;
		}
        /// <summary>
        /// Add one ImportConfigurationEntity to the list ImportConfigurationLstObj
        /// </summary>
        public virtual BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity AddToImportConfigurationLstObj( 
            BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity _importConfiguration)
		{
            // This gives the child this rule's key. Marking the list loaded stops the getter from
            // querying later. If the list was never loaded before this call, stored configurations
            // are not read until the cache is cleared.
            _importConfiguration.ImportRuleID=ImportRuleID;
			cacheImportConfigurationLstObj.Add(_importConfiguration);
            cacheImportConfigurationLstObj.IsLoaded = true;
            return _importConfiguration;
		}
		#endregion
		#endregion
		#endregion Accessing Child-Objects
		#region DatabaseSpecific

        /// <summary>
        /// Saves all childs on saving of this object.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
		{

            // The loop runs over a snapshot array, so changes to WorkList while children are saved
            // cannot disturb it.
            BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity[] bos = cacheImportConfigurationLstObj.WorkList.ToArray();
			foreach(BrivoNor.ThemiSync.BusinessObjects.Entities.ImportConfigurationEntity bo in bos)
			{
                // The key is reassigned just before saving, so children follow a changed
                // ImportRuleID.
                bo.ImportRuleID=this.ImportRuleID;
                bo.Database = this.Database;
                // This drops the child's cached parent, so it does not keep a reference built
                // under the old key or database.
                bo.ClearCacheImportRuleObj();
                
                // With delete set but recursiveDelete false, the child is not deleted and is still
                // saved.
                if(delete)
                {
                    if(recursiveDelete)
                    {
                        bo.Delete();
                    }
                }
                bo.Save();
                // After saving, the child is switched to the root of its database.
                bo.Database = bo.Database.RootDatabase;
            }
            // Once the children are saved, the cache is emptied and marked unloaded, so the next
            // access rereads the list from the database.
            cacheImportConfigurationLstObj.ClearComplete();
            cacheImportConfigurationLstObj.IsLoaded = false;
			propertyChanged("ImportConfigurationLstObj", false);


            // The children are saved before the base class runs its own SaveChilds.
            base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Save this object and all child-objcts (if any).
		/// </summary>
		public override void Save()
		{
			base.Save();
		}

		/// <summary>
        /// Reset all lists (cache) of this object.
        /// Dismisses all changes not yet saved to the database.
		/// </summary>
		public override void ResetAllLists()
		{
			// Resetting all lists means clearing and reloading the lists. This will lead to erasing unsaved
			// data in the lists. As this is to prevent, the lists are cleared only, if something is added or deleted to the lists (only in the CacheArraylists).
            if (_cacheImportConfigurationLstObj != null)
            {
                // Only untouched lists are cleared, so pending additions and deletions survive a
                // reset.
                cacheImportConfigurationLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
		}

		/// <summary>
		/// Undo all changes. Changes are not lost when you only call the Save-Method without having saved to the database.
		/// </summary>
		public override bool UndoChanges()
        {
            // Undo throws away cached children, including ones added but not saved. The list is
            // reloaded on its next access.
            cacheImportConfigurationLstObj.ClearComplete();
            cacheImportConfigurationLstObj.IsLoaded = false;
            return base.UndoChanges();
		}

		#endregion

        #region CopyFrom-methods
        /// <summary>
        /// Copies all properties of one object to this
        /// </summary>
        /// <param name="abstractBusinessObject">The object that holds the values to copy</param>
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
        {
            // The cast throws if the source is not an ImportRuleEntityBase.
            ImportRuleEntityBase _importRule = (ImportRuleEntityBase)abstractBusinessObject;
            _importRuleID = _importRule._importRuleID;
            _name = _importRule._name;
            // Base values are copied after the own fields. The source's state is then written over
            // whatever base.CopyFrom set.
            base.CopyFrom(abstractBusinessObject);
            //Do this after initialization. The state should not be changed by initialization.
            _objectState = _importRule._objectState;
        }
        /// <summary>
        /// Gets the value of a Property of this object
        /// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
                case "ImportRuleID":
                    return ImportRuleID;
                case "Name":
                    return Name;
				default :
					return base.GetPropertyValue(propertyName);
			}
		}

        /// <summary>
        /// Sets the value of a property of this object
        /// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
		    switch (propertyName)
			{
                case "ImportRuleID":
                    // value must be a boxed byte, just as in the PrimaryKey setter.
                    ImportRuleID = (byte)value;
                    break;
                case "Name":
                    Name = (string)value;
                    break;
				default :
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
        #endregion CopyFrom-methods

    }
}
