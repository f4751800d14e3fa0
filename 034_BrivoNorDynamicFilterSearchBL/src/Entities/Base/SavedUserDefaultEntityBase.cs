/*
 * Persistent entity for the Dfs.SavedUserDefault table, linking a user string to one SavedEntity
 * through SavedID. Setters validate their input and raise change notifications only when the value
 * actually changes. SavedObj keeps an assigned SavedEntity in a private one-item list until Save
 * copies its SavedID into the foreign key and empties the list before the base save runs.
 * UndoChanges and ResetAllLists keep that list in step with the fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
		[Serializable()]
		[PersistToTable("Dfs", "SavedUserDefault")]
		public abstract class SavedUserDefaultEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged 
		{
		#region class members

		#region primary keys

			private Guid _savedUserDefaultID;

		#endregion

		#region persistent fields
			private Guid _savedID;
			private String _userData;
			/// <summary>
			/// Holds the SavedEntity assigned through SavedObj until Save; the cacheSavedObj
			/// property creates it on first use.
			/// </summary>
			private BusinessObjectsList<SavedEntity> _cacheSavedObj;
		#endregion
		#endregion


#region constructors
		public SavedUserDefaultEntityBase()
: base()
		{}
		public SavedUserDefaultEntityBase(Database database): base(database)
		{}

		public SavedUserDefaultEntityBase(bool loadingFromDatabase, Database database)
				: base(loadingFromDatabase, database)
		{
		}

		public SavedUserDefaultEntityBase(DynamicFilterSearchBaseEntity _savedUserDefault)
: base(_savedUserDefault)
		{
EObjectState oldState = _objectState;
// base.CopyFrom overwrites _objectState with the source's state, so the state captured before the
// call is put back afterwards.
base.CopyFrom(_savedUserDefault);
_objectState = oldState;
}


		public SavedUserDefaultEntityBase(Database database, Guid savedUserDefaultID, Guid savedID, String userData)
: base(database)
		{
			this._savedUserDefaultID = savedUserDefaultID;
			this._savedID = savedID;
			this._userData = userData;
		}

		public SavedUserDefaultEntityBase(bool loadingFromDatabase, Database database, Guid savedUserDefaultID, Guid savedID, String userData)
				: base(loadingFromDatabase, database)
		{
			this._savedUserDefaultID = savedUserDefaultID;
			this._savedID = savedID;
			this._userData = userData;
		}

		#endregion
#region initialization

        protected override void initializeNewObject()
{
    // New objects get a fresh Guid key. UserData starts as an empty string because the column is
    // not nullable and the setter rejects null.
    _savedUserDefaultID = Guid.NewGuid();
			_userData = "";
			base.initializeNewObject();
}

        protected override void initialize()
{
base.initialize();
}

#endregion



#region Accessprooperties

        public override object PrimaryKey
        {
            get 
            { 
            	return _savedUserDefaultID;
            }
            set
            {
                SavedUserDefaultID = (Guid)value;
            }
        }


		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual  Guid SavedUserDefaultID
		{
			get {return (_savedUserDefaultID);}
			set
			{
				// Assigning the current value changes nothing and raises no propertyChanged.
				if(value != _savedUserDefaultID) 
				{
					this._savedUserDefaultID = value;
					propertyChanged("SavedUserDefaultID");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "SavedObj")]
		public virtual  Guid SavedID
		{
			get {return (_savedID);}
			set
			{
				if(value != _savedID) 
				{
					this._savedID = value;
					propertyChanged("SavedID");
				}
			}
		}

		[Persist(FieldLength = 50, Nullable = false)]
		public virtual  String UserData
		{
			get {return (_userData);}
			set
			{
				if(value == null) 
				{
					throw new NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "UserData"));
				} 
                // The limit matches FieldLength = 50: a 50-character string is stored, while a
                // 51-character one throws FieldLengthException.
                if ((value != null) && (value.Length > 50))
                {
		 			throw new FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "UserData", 50));
				}
				if(value != _userData) 
				{
					this._userData = value;
					propertyChanged("UserData");
				}
			}
		}

		[LinkedObjectProperty(typeof (SavedEntity), "SavedUserDefaultLstObj")]
		public virtual SavedEntity SavedObj
		{
			get
			{
				// An assigned but not yet saved SavedEntity takes precedence. Otherwise the entity
				// is loaded by SavedID from this entity's own Database.
				if(cacheSavedObj.Count > 0) 
				{
					return cacheSavedObj[0];
				} 

				return DAC.SavedDAC.Instance.FindByPrimaryKey(Database, SavedID);
			}
			set
			{
				if(value == null) 
				{
					throw new NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "SavedID"));
				}
				else
				{
					// Setting SavedObj leaves SavedID unchanged; the key is taken from the cached
					// object during Save.
					cacheSavedObj.Clear();
					cacheSavedObj.Add(value);
				}
			}
		}


		private BusinessObjectsList<SavedEntity> cacheSavedObj
		{
			get
			{
				if (_cacheSavedObj == null)
				{
					_cacheSavedObj = new BusinessObjectsList<SavedEntity>(this);
				}
				return _cacheSavedObj;
			}
		}

		public void ClearCacheSavedObj()
		{
			cacheSavedObj.Clear();
			cacheSavedObj.IsLoaded = false;
		}

		#endregion

		#region save functions
	protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}
		public override void Save()
		{
			// ToArray takes a snapshot of the work list before the loop. With several entries, the
			// last one's SavedID wins.
			foreach( SavedEntity savedTempObject in cacheSavedObj.WorkList.ToArray() ) 
			{
				SavedID = savedTempObject.SavedID;
			}
			
			// During a validating pass the cache is kept, so a later real Save still sees the
			// assigned object.
			if(!OnlyValidating)
			{
				cacheSavedObj.ClearComplete();
				cacheSavedObj.IsLoaded = false;
				propertyChanged("SavedObj", false);
			}

			// The base save runs last so that it persists the SavedID copied above.
			base.Save();
		}


		public override void ResetAllLists()
		{
			// Checks the field rather than the property, so no empty list is created just to be
			// reset.
			if (_cacheSavedObj != null)
				cacheSavedObj.ClearIfNothingIsAddedOrDeleted();

			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Drops any assigned SavedEntity, so SavedObj reads again from the restored SavedID.
			cacheSavedObj.ClearComplete();
			cacheSavedObj.IsLoaded = false;
			return base.UndoChanges();
		}
		#endregion

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            SavedUserDefaultEntityBase copiedObject = (SavedUserDefaultEntityBase)abstractBusinessObject;
            // The three fields are copied first; the base call then takes the object state from
            // the same source.
            this._savedUserDefaultID = copiedObject._savedUserDefaultID;
            this._savedID = copiedObject._savedID;
            this._userData = copiedObject._userData;
            base.CopyFrom(abstractBusinessObject);
            this._objectState = copiedObject._objectState;
		}

        public override object GetPropertyValue(String propertyName)
        {
            switch (propertyName)
            {
                   case SavedUserDefaultEntityInfo.SAVEDUSERDEFAULTID:	return SavedUserDefaultID;
                   case SavedUserDefaultEntityInfo.SAVEDID:	return SavedID;
                   case SavedUserDefaultEntityInfo.USERDATA:	return UserData;
                   case SavedUserDefaultEntityInfo.SAVEDOBJ: return SavedObj;
            }

            return base.GetPropertyValue(propertyName);
        }

        public override void SetPropertyValue(String propertyName, Object value)
        {
            switch (propertyName)
            {
                   case SavedUserDefaultEntityInfo.SAVEDUSERDEFAULTID: SavedUserDefaultID = (Guid) value;	return;
                   case SavedUserDefaultEntityInfo.SAVEDID: SavedID = (Guid) value;	return;
                   // SavedObj has no case here, so setting it by name falls through to the base
                   // implementation.
                   case SavedUserDefaultEntityInfo.USERDATA: UserData = (String) value;	return;
            }

            base.SetPropertyValue(propertyName, value);
        }
	}


}
