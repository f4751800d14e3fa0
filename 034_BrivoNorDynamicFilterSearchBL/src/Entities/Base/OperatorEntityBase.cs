//Generated generic entityObject base

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
   #region Using directives
   using System;
   using System.Collections.Generic;

   using System.ComponentModel;

   using BrivoNor.Datenbank;
   using BrivoNor.Datenbank.Util;

   using BrivoNor.Businessobjects;
   using BrivoNor.Businessobjects.Resources;
   using BrivoNor.Businessobjects.Attributes;
   using BrivoNor.Businessobjects.Exceptions;
   using DAC = BrivoNor.DynamicFilterSearch.BL.DAC;
   using BOENT   = BrivoNor.DynamicFilterSearch.BL.Entities;
   using BOINT = BrivoNor.DynamicFilterSearch.BL.Interfaces;


   #endregion

   /// <summary>
   /// Entitybase for Dfs.Operator.
   /// </summary>
   [Serializable]
   [PersistToTable("Dfs", "Operator")]
   public abstract class OperatorEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged
   {
      #region Private fields
      /// <summary>
      /// Backing fields for the four persisted columns. The constructors and CopyFrom write them
      /// directly, without the validation and change notification in the property setters.
      /// </summary>
      private Guid 	_operatorID;
      private String 	_name;
      private String 	_title;
      private String 	_value;
      #endregion

      #region Private fields for childs
      /// <summary>
      /// Lazily created child lists, one for each table that refers to this operator. They stay
      /// null until first touched through their cache property, which ResetAllLists relies on.
      /// </summary>
      private BusinessObjectsList<AllowedOperatorForDatatypeEntity> _cacheAllowedOperatorForDatatypeLstObj;
      private BusinessObjectsList<FieldEntity> _cacheFieldLstObj;
      private BusinessObjectsList<SavedFieldEntity> _cacheSavedFieldLstObj;
      #endregion

      #region Initialization

      public OperatorEntityBase()
      {}


      public OperatorEntityBase(Database database) : base(database)
      {}


      public OperatorEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
      {}


      /// <summary>
      /// Keeps the object state this constructor already set. base.CopyFrom copies from the source,
      /// and the saved state is written back afterwards, so the new object does not take on the
      /// source's state. The call goes to the parent's CopyFrom, not to the override in this class.
      /// </summary>
      public OperatorEntityBase(DynamicFilterSearchBaseEntity _operator) : base(_operator)
      {
         EObjectState oldState = _objectState;
         base.CopyFrom(_operator);
         _objectState = oldState;
      }


      /// <summary>
      /// Assigns the fields without the setters' null and length checks and without change
      /// notifications.
      /// </summary>
      public OperatorEntityBase(Database database, Guid operatorID, String name, String title, String value) : base(database)
      {
         _operatorID = operatorID;
         _name       = name;
         _title      = title;
         _value      = value;
      }


      public OperatorEntityBase(bool loadingFromDatabase, Database database, Guid operatorID, String name, String title, String value) : base(loadingFromDatabase, database)
      {
         _operatorID = operatorID;
         _name       = name;
         _title      = title;
         _value      = value;
      }


      /// <summary>
      /// Gives a new operator a fresh Guid key and empty strings, so the non-null columns hold
      /// valid values before any setter is called. Base setup runs after these fields are filled.
      /// </summary>
      protected override void initializeNewObject()
      {
         _operatorID = System.Guid.NewGuid();
         _name       = "" ;
         _title      = "" ;
         _value      = "" ;
         base.initializeNewObject();
      }


      protected override void initialize()
      {
         base.initialize();
      }
      #endregion

      #region Properties

      /// <summary>
      /// Exposes the Guid key as object for the generic framework. The setter casts, so a value
      /// that is not a boxed Guid throws InvalidCastException, and it goes through OperatorID so
      /// the change is reported.
      /// </summary>
      public override object PrimaryKey
      {
         get
         {
            return _operatorID;
         } 
         set
         {
            OperatorID = (System.Guid)value;
         }
      }
		/// <summary>Gets or sets the value for _operatorID</summary>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual Guid OperatorID
		{
			get
			{
				return _operatorID;
			}
			// Raises the change notification only when the Guid differs, so assigning the same key
			// is a no-op.
			set
			{
				if (value != _operatorID)
				{
					_operatorID = value;
					propertyChanged("OperatorID");
				}
			 }
		}
		/// <summary>Gets or sets the value for _name</summary>
		[Persist(FieldLength=100, Nullable=false)]
		public virtual String Name
		{
			get
			{
				return _name;
			}
			// Rejects null with NullNotAllowedException and text over 100 characters with
			// FieldLengthException, matching the Persist length. For example, a 101-character name
			// throws while exactly 100 is accepted. An equal value raises no notification.
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				}
				if (value != _name)
				{
					_name = value;
					propertyChanged("Name");
				}
			 }
		}

		/// <summary>Gets or sets the value for _title</summary>
		[Persist(FieldLength=100, Nullable=false)]
		public virtual String Title
		{
			get
			{
				return _title;
			}
			// Follows the same rules as Name: null throws, more than 100 characters throws, and
			// unchanged text is not reported.
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
				}
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
				}
				if (value != _title)
				{
					_title = value;
					propertyChanged("Title");
				}
			 }
		}

		/// <summary>Gets or sets the value for _value</summary>
		[Persist(FieldLength=2147483647, Nullable=false)]
		public virtual String Value
		{
			get
			{
				return _value;
			}
			// Null throws NullNotAllowedException. The column's declared length is int.MaxValue.
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Value"));
				}
				if (value != null && value.Length > 2147483647)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Value", 2147483647));
				}
				if (value != _value)
				{
					_value = value;
					propertyChanged("Value");
				}
			 }
		}

      #region Property AllowedOperatorForDatatypeLstObj
      /// <summary>
      /// Loads the children from AllowedOperatorForDatatypeDAC by this OperatorID the first time it
      /// is read while a Database is set. Later reads return the cached list until
      /// ClearCacheAllowedOperatorForDatatypeLstObj resets it. Without a Database no query runs,
      /// and the cached, possibly empty, list is returned.
      /// </summary>
      [LinkedObjectProperty(typeof(AllowedOperatorForDatatypeEntity), "OperatorObj")]
      public virtual BusinessObjectsList<AllowedOperatorForDatatypeEntity> AllowedOperatorForDatatypeLstObj
      {
         get
         {
            if (Database != null && !cacheAllowedOperatorForDatatypeLstObj.IsLoaded)
            {
               List<AllowedOperatorForDatatypeEntity> lst  = new List<AllowedOperatorForDatatypeEntity>();
               lst = DAC.AllowedOperatorForDatatypeDAC.Instance.FindByOperatorID(Database, OperatorID);
               cacheAllowedOperatorForDatatypeLstObj.LoadList(lst);
            }

            return cacheAllowedOperatorForDatatypeLstObj;
         }
      }

      /// <summary>
      /// Creates the list on first use, with this entity as its owner, so callers never get null.
      /// </summary>
      private BusinessObjectsList<AllowedOperatorForDatatypeEntity> cacheAllowedOperatorForDatatypeLstObj
      {
         get
         {
            if (_cacheAllowedOperatorForDatatypeLstObj == null)
            {
               _cacheAllowedOperatorForDatatypeLstObj = new BusinessObjectsList<AllowedOperatorForDatatypeEntity>(this);
            }

            return _cacheAllowedOperatorForDatatypeLstObj;
         }
      }

      /// <summary>
      /// Empties the cached list and marks it unloaded, so the next read of the public property
      /// queries the database again.
      /// </summary>
      public void ClearCacheAllowedOperatorForDatatypeLstObj()
      {
         cacheAllowedOperatorForDatatypeLstObj.Clear();
         cacheAllowedOperatorForDatatypeLstObj.IsLoaded = false;
      }
      #endregion

      #region Property FieldLstObj
      /// <summary>
      /// Uses the same lazy loading as above, reading from FieldDAC by OperatorID.
      /// </summary>
      [LinkedObjectProperty(typeof(FieldEntity), "OperatorObj")]
      public virtual BusinessObjectsList<FieldEntity> FieldLstObj
      {
         get
         {
            if (Database != null && !cacheFieldLstObj.IsLoaded)
            {
               List<FieldEntity> lst  = new List<FieldEntity>();
               lst = DAC.FieldDAC.Instance.FindByOperatorID(Database, OperatorID);
               cacheFieldLstObj.LoadList(lst);
            }

            return cacheFieldLstObj;
         }
      }

      private BusinessObjectsList<FieldEntity> cacheFieldLstObj
      {
         get
         {
            if (_cacheFieldLstObj == null)
            {
               _cacheFieldLstObj = new BusinessObjectsList<FieldEntity>(this);
            }

            return _cacheFieldLstObj;
         }
      }

      public void ClearCacheFieldLstObj()
      {
         cacheFieldLstObj.Clear();
         cacheFieldLstObj.IsLoaded = false;
      }
      #endregion

      #region Property SavedFieldLstObj
      /// <summary>
      /// Uses the same lazy loading, reading from SavedFieldDAC by OperatorID.
      /// </summary>
      [LinkedObjectProperty(typeof(SavedFieldEntity), "OperatorObj")]
      public virtual BusinessObjectsList<SavedFieldEntity> SavedFieldLstObj
      {
         get
         {
            if (Database != null && !cacheSavedFieldLstObj.IsLoaded)
            {
               List<SavedFieldEntity> lst  = new List<SavedFieldEntity>();
               lst = DAC.SavedFieldDAC.Instance.FindByOperatorID(Database, OperatorID);
               cacheSavedFieldLstObj.LoadList(lst);
            }

            return cacheSavedFieldLstObj;
         }
      }

      private BusinessObjectsList<SavedFieldEntity> cacheSavedFieldLstObj
      {
         get
         {
            if (_cacheSavedFieldLstObj == null)
            {
               _cacheSavedFieldLstObj = new BusinessObjectsList<SavedFieldEntity>(this);
            }

            return _cacheSavedFieldLstObj;
         }
      }

      public void ClearCacheSavedFieldLstObj()
      {
         cacheSavedFieldLstObj.Clear();
         cacheSavedFieldLstObj.IsLoaded = false;
      }
      #endregion

      #endregion

      #region Extended methods

      /// <summary>
      /// Add object to the child list.
      /// </summary>
      public virtual AllowedOperatorForDatatypeEntity AddToAllowedOperatorForDatatypeLstObj(AllowedOperatorForDatatypeEntity _allowedOperatorForDatatype)
      {
         // Links the child by copying this operator's key into it before adding it to the cache.
         _allowedOperatorForDatatype.OperatorID = OperatorID;
         cacheAllowedOperatorForDatatypeLstObj.Add(_allowedOperatorForDatatype);
         // Marks the list loaded, so a later read skips the database query. If the list had not
         // been loaded yet, existing rows stay out of it until its cache is cleared.
         cacheAllowedOperatorForDatatypeLstObj.IsLoaded = true;

         return _allowedOperatorForDatatype;
      }

      /// <summary>
      /// Add object to the child list.
      /// </summary>
      public virtual FieldEntity AddToFieldLstObj(FieldEntity _field)
      {
         _field.OperatorID = OperatorID;
         cacheFieldLstObj.Add(_field);
         cacheFieldLstObj.IsLoaded = true;

         return _field;
      }

      /// <summary>
      /// Add object to the child list.
      /// </summary>
      public virtual SavedFieldEntity AddToSavedFieldLstObj(SavedFieldEntity _savedField)
      {
         _savedField.OperatorID = OperatorID;
         cacheSavedFieldLstObj.Add(_savedField);
         cacheSavedFieldLstObj.IsLoaded = true;

         return _savedField;
      }

      #endregion

      #region Saving and Validation
      /// <summary>
      /// Saves each child list in turn: allowed-operator entries, then fields, then saved fields,
      /// and finally the base class's children. Each child gets this operator's key and Database,
      /// saves through that same Database object, and then has its Database set back to its root
      /// database. Afterwards each cache is fully cleared and marked unloaded, so the next read
      /// reloads from the database.
      /// </summary>
      protected override void SaveChilds(bool delete, bool recursiveDelete)
      {
         // Iterates a copy of the work list, so the loop is unaffected if saving a child changes
         // the list.
         AllowedOperatorForDatatypeEntity[] allowedOperatorForDatatypes = cacheAllowedOperatorForDatatypeLstObj.WorkList.ToArray();
         foreach (AllowedOperatorForDatatypeEntity child in allowedOperatorForDatatypes)
         {
            child.OperatorID = OperatorID;
            child.Database = Database;
            // Clears the child's cached OperatorObj so it is looked up again by the key just
            // assigned.
            child.ClearCacheOperatorObj();
            // A child is marked deleted only when both delete and recursiveDelete are true. Save
            // runs in either case.
            if (delete) { if (recursiveDelete) { child.Delete(); } }
             child.Save();
            child.Database = child.Database.RootDatabase;
         }

         cacheAllowedOperatorForDatatypeLstObj.ClearComplete();
         cacheAllowedOperatorForDatatypeLstObj.IsLoaded = false;
         propertyChanged("AllowedOperatorForDatatypeLstObj", false);
         {
            FieldEntity[] fields = cacheFieldLstObj.WorkList.ToArray();
            foreach (FieldEntity child in fields)
            {
               child.OperatorID = OperatorID;
               child.Database = Database;
               child.ClearCacheOperatorObj();
               if (delete) { if (recursiveDelete) { child.Delete(); } }
                child.Save();
               child.Database = child.Database.RootDatabase;
            }

            cacheFieldLstObj.ClearComplete();
            cacheFieldLstObj.IsLoaded = false;
            propertyChanged("FieldLstObj", false);
            {
               SavedFieldEntity[] savedFields = cacheSavedFieldLstObj.WorkList.ToArray();
               foreach (SavedFieldEntity child in savedFields)
               {
                  child.OperatorID = OperatorID;
                  child.Database = Database;
                  child.ClearCacheOperatorObj();
                  if (delete) { if (recursiveDelete) { child.Delete(); } }
                   child.Save();
                  child.Database = child.Database.RootDatabase;
               }

               cacheSavedFieldLstObj.ClearComplete();
               cacheSavedFieldLstObj.IsLoaded = false;
               propertyChanged("SavedFieldLstObj", false);
               
               // Base children are saved last, after all three lists of this class.
               base.SaveChilds(delete, recursiveDelete);
            }
         }
      } // SaveChilds

      public override void Save()
      {
         base.Save();
      }
      #endregion

      /// <summary>
      /// Resets only lists that already exist. The backing fields are checked so that the lazy
      /// getters do not create empty lists just to clear them.
      /// </summary>
      public override void ResetAllLists()
      {
         if (_cacheAllowedOperatorForDatatypeLstObj != null) { cacheAllowedOperatorForDatatypeLstObj.ClearIfNothingIsAddedOrDeleted(); }
         if (_cacheFieldLstObj != null) { cacheFieldLstObj.ClearIfNothingIsAddedOrDeleted(); }
         if (_cacheSavedFieldLstObj != null) { cacheSavedFieldLstObj.ClearIfNothingIsAddedOrDeleted(); }
         base.ResetAllLists();
      }

      /// <summary>
      /// Fully clears all three child caches and marks them unloaded, so the next read reloads from
      /// the database. It then returns what the base UndoChanges returns.
      /// </summary>
      public override bool UndoChanges()
      {
         cacheAllowedOperatorForDatatypeLstObj.ClearComplete();
         cacheAllowedOperatorForDatatypeLstObj.IsLoaded = false;
         cacheFieldLstObj.ClearComplete();
         cacheFieldLstObj.IsLoaded = false;
         cacheSavedFieldLstObj.ClearComplete();
         cacheSavedFieldLstObj.IsLoaded = false;
          
         return base.UndoChanges();
      }

      /// <summary>
      /// The cast throws InvalidCastException if the argument is not an OperatorEntityBase. Fields
      /// are copied directly, without setter checks or notifications.
      /// </summary>
      public override void CopyFrom(AbstractObject abstractBusinessObject)
      {
         OperatorEntityBase copy = (OperatorEntityBase)abstractBusinessObject;

         _operatorID = copy._operatorID;
         _name = copy._name;
         _title = copy._title;
         _value = copy._value;

         base.CopyFrom(abstractBusinessObject);
         // Set after base.CopyFrom, so the copy ends with the source's object state whatever the
         // base copy did with it.
         _objectState = copy._objectState;
      }

      /// <summary>
      /// Matches the exact, case-sensitive property names also listed in OperatorEntityInfo. Any
      /// other name, including the child list names, goes to the base class.
      /// </summary>
      public override object GetPropertyValue(string propertyName)
      {
         switch (propertyName)
         {
            case "OperatorID":
               return OperatorID;
            case "Name":
               return Name;
            case "Title":
               return Title;
            case "Value":
               return Value;
         }
         return base.GetPropertyValue(propertyName);
      }

      /// <summary>
      /// Assigns through the public setters, so the null and length checks and notifications apply.
      /// A value of the wrong type throws InvalidCastException, and unknown names fall through to
      /// the base.
      /// </summary>
      public override void SetPropertyValue(string propertyName, object value)
      {
         switch(propertyName)
         {
            case "OperatorID":
            {
               OperatorID = (System.Guid)value;
               return;
            }
            case "Name":
            {
               Name = (String)value;
               return;
            }
            case "Title":
            {
               Title = (String)value;
               return;
            }
            case "Value":
            {
               Value = (String)value;
               return;
            }
         }
         base.SetPropertyValue(propertyName, value);
      }
   } // class OperatorEntityBase
}//BrivoNor.DynamicFilterSearch.BL.Entities.Base
