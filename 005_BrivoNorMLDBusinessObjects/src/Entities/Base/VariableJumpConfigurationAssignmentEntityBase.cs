using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Info;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Objekt representing the VariableJumpConfigurationAssignment
	/// </summary>
	[PersistToTable("Mld", "VariableJumpConfigurationAssignment")]
	[Serializable]
	public abstract class VariableJumpConfigurationAssignmentEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _variableJumpConfigurationAssignmentID;
		private Guid _jumpConfigurationSettingsID;
		private Guid _adviceVariableID;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public VariableJumpConfigurationAssignmentEntityBase() : base() { }

		/// <summary>
		/// Constructor, der mit bestimmter Datenbankverbindung arbeitet
		/// </summary>
		/// <param name="database">Datenbankverbindung</param>
		public VariableJumpConfigurationAssignmentEntityBase(Database database) : base(database) { }

		/// <summary>
		/// Constructor mit Parameter loadingFromDatabase
		/// </summary>
		/// <param name="loadingFromDatabase">angeben, ob Objekt gerade aus DB geladen wird.</param>
		/// <param name="database">Datenbankverbindung</param>
		public VariableJumpConfigurationAssignmentEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

		/// <summary>
		/// Kopierconstructor
		/// </summary>
		/// <param name="_variableJumpConfigurationAssignment">Objekt, welches kopiert wird</param>
        public VariableJumpConfigurationAssignmentEntityBase(MldBaseEntity _variableJumpConfigurationAssignment)
            : base(_variableJumpConfigurationAssignment)
        {
            //workaround
            BrivoNor.Businessobjects.EObjectState objectState = _objectState;
            // CopyFrom also copies the source state, so the state set by the base constructor is
            // saved first and put back afterwards.
            CopyFrom(_variableJumpConfigurationAssignment);
            _objectState = objectState;
            //end workaround
        }
        
        /// <summary>
		/// Constructor, erzeugt Business Objekt mit Datenbankverbindung und allen Attributen
		/// </summary>
		/// <param name="database">Datenbankverbindung</param>
		/// <param name="variableJumpConfigurationAssignmentID">Original-Value of field VariableJumpConfigurationAssignmentID</param>
		/// <param name="jumpConfigurationSettingsID">Original-Value of field JumpConfigurationSettingsID</param>
		/// <param name="adviceVariableID">Original-Value of field AdviceVariableID</param>
		/// <param name="objectIsDeleted">Original-Value of field ObjectIsDeleted</param>
		/// <param name="objectCreatedDateTime">Original-Value of field ObjectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">Original-Value of field ObjectCreatedUserID</param>
		/// <param name="objectChangedDateTime">Original-Value of field ObjectChangedDateTime</param>
		/// <param name="objectChangedUserID">Original-Value of field ObjectChangedUserID</param>
		public VariableJumpConfigurationAssignmentEntityBase(Database database, Guid variableJumpConfigurationAssignmentID, Guid jumpConfigurationSettingsID, Guid adviceVariableID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database)
		{
			_variableJumpConfigurationAssignmentID = variableJumpConfigurationAssignmentID;
			_jumpConfigurationSettingsID = jumpConfigurationSettingsID;
			_adviceVariableID = adviceVariableID;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Constructor, erzeugt Business Objekt mit Parameter loadingFromDatabase, Datenbankverbindung und allen Attributen
		/// </summary>
		/// <param name="loadingFromDatabase">angeben, ob Objekt gerade aus DB geladen wird.</param>
		/// <param name="database">Datenbankverbindung</param>
		/// <param name="variableJumpConfigurationAssignmentID">Original-Value of field VariableJumpConfigurationAssignmentID</param>
		/// <param name="jumpConfigurationSettingsID">Original-Value of field JumpConfigurationSettingsID</param>
		/// <param name="adviceVariableID">Original-Value of field AdviceVariableID</param>
		/// <param name="objectIsDeleted">Original-Value of field ObjectIsDeleted</param>
		/// <param name="objectCreatedDateTime">Original-Value of field ObjectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">Original-Value of field ObjectCreatedUserID</param>
		/// <param name="objectChangedDateTime">Original-Value of field ObjectChangedDateTime</param>
		/// <param name="objectChangedUserID">Original-Value of field ObjectChangedUserID</param>
		public VariableJumpConfigurationAssignmentEntityBase(bool loadingFromDatabase, Database database, Guid variableJumpConfigurationAssignmentID, Guid jumpConfigurationSettingsID, Guid adviceVariableID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			_variableJumpConfigurationAssignmentID = variableJumpConfigurationAssignmentID;
			_jumpConfigurationSettingsID = jumpConfigurationSettingsID;
			_adviceVariableID = adviceVariableID;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion

        #region Special Methods

        protected override void initializeNewObject()
        {
					// A new object gets its key here, before the base initialisation runs, so the
					// key already exists when the base code sees it.
					_variableJumpConfigurationAssignmentID = Guid.NewGuid();
					base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        #endregion

		/// <summary>
		/// Primärschlüsselattribut, kann auch verschieden sein für einzelne Typen
		/// </summary>
		public override object PrimaryKey
		{
			get { return _variableJumpConfigurationAssignmentID; }
			// The cast throws if the value is not a Guid; setting goes through the property so
			// change tracking still fires.
			set { VariableJumpConfigurationAssignmentID = (Guid)value; }
		}

		/// <summary>
		/// PrimaryKey Property VariableJumpConfigurationAssignmentID
		/// </summary>
		/// <value></value>
		[PrimaryKey(Nullable = false, FieldLength=0)]
		public virtual Guid VariableJumpConfigurationAssignmentID
		{
			get { return _variableJumpConfigurationAssignmentID; }
			set
			{
				// Setting an equal value raises no change events and leaves the object unchanged.
				if (value != _variableJumpConfigurationAssignmentID)
				{
					// The before event fires while the old value is still in the field, so
					// listeners can capture it for undo.
					raiseBeforePropertyChanged("VariableJumpConfigurationAssignmentID");
					_variableJumpConfigurationAssignmentID = value;
					propertyChanged("VariableJumpConfigurationAssignmentID");
				}
			}
		}

		/// <summary>
		/// Property JumpConfigurationSettingsID is FK-Lookup from JumpConfigurationSettingsEntity Table Mld.JumpConfigurationSettings
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0, ForeignKeyObject = VariableJumpConfigurationAssignmentEntityInfo.JUMPCONFIGURATIONSETTINGSOBJ)]
		public virtual Guid JumpConfigurationSettingsID
		{
			get { return _jumpConfigurationSettingsID; }
			set
			{
				if (value != _jumpConfigurationSettingsID)
				{
					raiseBeforePropertyChanged("JumpConfigurationSettingsID");
					_jumpConfigurationSettingsID = value;
					propertyChanged("JumpConfigurationSettingsID");
				}
			}
		}

		/// <summary>
		/// Property AdviceVariableID is FK-Lookup from AdviceVariableEntity Table Mld.AdviceVariable
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0, ForeignKeyObject = VariableJumpConfigurationAssignmentEntityInfo.ADVICEVARIABLEOBJ)]
		public virtual Guid AdviceVariableID
		{
			get { return _adviceVariableID; }
			set
			{
				if (value != _adviceVariableID)
				{
					raiseBeforePropertyChanged("AdviceVariableID");
					_adviceVariableID = value;
					propertyChanged("AdviceVariableID");
				}
			}
		}

		/// <summary>
		/// Property ObjectIsDeleted
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0)]
		public virtual bool ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set
			{
				if (value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// Property ObjectCreatedDateTime
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set
			{
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		/// <summary>
		/// Property ObjectCreatedUserID
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set
			{
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// Property ObjectChangedDateTime
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set
			{
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>
		/// Property ObjectChangedUserID
		/// </summary>
		/// <value></value>
		[Persist(Nullable = false, FieldLength=0, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set
			{
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

		#region LinkedObjects
		private BrivoNor.Businessobjects.BusinessObjectsList<AdviceVariableEntity> _cacheAdviceVariableObj;
		/// <summary>
		/// LinkedObject-Collection: Navigate to collection of AdviceVariable
		/// </summary>
		[LinkedObjectProperty(typeof(AdviceVariableEntity),"VariableJumpConfigurationAssignmentLstObj")]
		public virtual AdviceVariableEntity AdviceVariableObj
		{
			get
			{
				// Wenn in der Queue ein Element ist, immer aus der Queue zurückgeben
				if (cacheAdviceVariableObj.Count > 0)
					return cacheAdviceVariableObj[0];

				// Aus DB holen
				return AdviceVariableDAC.Instance.FindByPrimaryKey(Database, AdviceVariableID);
			}
			set
			{
				// Null is refused because the foreign key column is not nullable.
				if (value == null)
					throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"AdviceVariableID")) ;

				// The cache holds at most one entry, so the old one is dropped before the new one
				// is added.
				cacheAdviceVariableObj.Clear();
				cacheAdviceVariableObj.Add(value);
			}
		}

		private BrivoNor.Businessobjects.BusinessObjectsList<AdviceVariableEntity> cacheAdviceVariableObj
		{
			get
			{
				// Created on first use, so objects that never touch the link carry no list.
				if (_cacheAdviceVariableObj == null)
					_cacheAdviceVariableObj = new BrivoNor.Businessobjects.BusinessObjectsList<AdviceVariableEntity>(this);

				return _cacheAdviceVariableObj;
			}
		}

		/// <summary>
		/// Don't use it!! Only for internal use
		/// </summary>
		public void ClearCacheAdviceVariableObj()
		{
			cacheAdviceVariableObj.Clear();
			// Resetting IsLoaded makes the list count as not yet loaded again.
			cacheAdviceVariableObj.IsLoaded = false;
		}

				private BrivoNor.Businessobjects.BusinessObjectsList<JumpConfigurationSettingsEntity> _cacheJumpConfigurationSettingsObj;
		/// <summary>
		/// LinkedObject-Collection: Navigate to collection of JumpConfigurationSettings
		/// </summary>
		[LinkedObjectProperty(typeof(JumpConfigurationSettingsEntity),"VariableJumpConfigurationAssignmentLstObj")]
		public virtual JumpConfigurationSettingsEntity JumpConfigurationSettingsObj
		{
			get
			{
				// Wenn in der Queue ein Element ist, immer aus der Queue zurückgeben
				if (cacheJumpConfigurationSettingsObj.Count > 0)
					return cacheJumpConfigurationSettingsObj[0];

				// Aus DB holen
				return JumpConfigurationSettingsDAC.Instance.FindByPrimaryKey(Database, JumpConfigurationSettingsID);
			}
			set
			{
				if (value == null)
					throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"JumpConfigurationSettingsID")) ;

				cacheJumpConfigurationSettingsObj.Clear();
				cacheJumpConfigurationSettingsObj.Add(value);
			}
		}

		private BrivoNor.Businessobjects.BusinessObjectsList<JumpConfigurationSettingsEntity> cacheJumpConfigurationSettingsObj
		{
			get
			{
				if (_cacheJumpConfigurationSettingsObj == null)
					_cacheJumpConfigurationSettingsObj = new BrivoNor.Businessobjects.BusinessObjectsList<JumpConfigurationSettingsEntity>(this);

				return _cacheJumpConfigurationSettingsObj;
			}
		}

		/// <summary>
		/// Don't use it!! Only for internal use
		/// </summary>
		public void ClearCacheJumpConfigurationSettingsObj()
		{
			cacheJumpConfigurationSettingsObj.Clear();
			cacheJumpConfigurationSettingsObj.IsLoaded = false;
		}

		#endregion

		#region EnhancedMethods
		/// <summary>
		/// This helper method saves to database without checking for userright, validating, ...
        /// Is is used in VariableJumpConfigurationAssignmentEntity.Save() - Method
		/// </summary>
		/// <param name="delete">Delete-Modus</param>
		/// <param name="recursiveDelete">Soll rekursiv gelöscht werden</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion

		/// <summary>
		/// Override of Default Save - Method to handle references correctly
		/// </summary>
		public override void Save()
		{
			#region update referenced object
			// The work list is copied to an array first, since setting the ID raises change events
			// while the loop runs.
			AdviceVariableEntity[] workObjAdviceVariableObj = cacheAdviceVariableObj.WorkList.ToArray();
			foreach (AdviceVariableEntity workRefObj in workObjAdviceVariableObj)
			{
				// The ID follows the cached object, so assigning a linked object only reaches the
				// database when Save runs.
				AdviceVariableID = workRefObj.AdviceVariableID;
			}
			// A validating-only pass keeps the cache, so the chosen linked object survives until
			// the real save.
			if(!OnlyValidating)
			{
				cacheAdviceVariableObj.ClearComplete();
				cacheAdviceVariableObj.IsLoaded = false;
				propertyChanged("AdviceVariableObj", false);
			}
			#endregion
			#region update referenced object
			JumpConfigurationSettingsEntity[] workObjJumpConfigurationSettingsObj = cacheJumpConfigurationSettingsObj.WorkList.ToArray();
			foreach (JumpConfigurationSettingsEntity workRefObj in workObjJumpConfigurationSettingsObj)
			{
				JumpConfigurationSettingsID = workRefObj.JumpConfigurationSettingsID;
			}
			if(!OnlyValidating)
			{
				cacheJumpConfigurationSettingsObj.ClearComplete();
				cacheJumpConfigurationSettingsObj.IsLoaded = false;
				propertyChanged("JumpConfigurationSettingsObj", false);
			}
			#endregion
			// IDs are updated before the base save so the written row carries the linked objects'
			// keys.
			base.Save();
		}

  public override void ResetAllLists()
  {
   // The backing field is checked so this call does not create lists that were never used.
   if (_cacheAdviceVariableObj != null)
    cacheAdviceVariableObj.ClearIfNothingIsAddedOrDeleted();
   if (_cacheJumpConfigurationSettingsObj != null)
    cacheJumpConfigurationSettingsObj.ClearIfNothingIsAddedOrDeleted();
   base.ResetAllLists();
  }

  public override bool UndoChanges()
		{
			// Cached linked objects are dropped too, otherwise they would overwrite the restored
			// IDs on the next save.
			cacheAdviceVariableObj.ClearComplete();
			cacheAdviceVariableObj.IsLoaded = false;
			cacheJumpConfigurationSettingsObj.ClearComplete();
			cacheJumpConfigurationSettingsObj.IsLoaded = false;
			return base.UndoChanges();
		}

		#region Copy Support
		/// <summary>
		/// Copies Values of Instance to local Attributes
		/// </summary>
        /// <param name="abstractBusinessObject">MldBaseEntity Object to be copied from</param>
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for any other type; passing null throws when
			// the first field is read.
			VariableJumpConfigurationAssignmentEntityBase _VariableJumpConfigurationAssignment = (VariableJumpConfigurationAssignmentEntityBase)abstractBusinessObject;
			// Fields are written directly, so no change events fire and no undo history is
			// recorded for the copy.
			_variableJumpConfigurationAssignmentID = _VariableJumpConfigurationAssignment._variableJumpConfigurationAssignmentID;
			_jumpConfigurationSettingsID = _VariableJumpConfigurationAssignment._jumpConfigurationSettingsID;
			_adviceVariableID = _VariableJumpConfigurationAssignment._adviceVariableID;
			_objectIsDeleted = _VariableJumpConfigurationAssignment._objectIsDeleted;
			_objectCreatedDateTime = _VariableJumpConfigurationAssignment._objectCreatedDateTime;
			_objectCreatedUserID = _VariableJumpConfigurationAssignment._objectCreatedUserID;
			_objectChangedDateTime = _VariableJumpConfigurationAssignment._objectChangedDateTime;
			_objectChangedUserID = _VariableJumpConfigurationAssignment._objectChangedUserID;
			// The base copy runs after the fields, and the state is then taken from the source,
			// replacing whatever the base copy left.
			base.CopyFrom(_VariableJumpConfigurationAssignment);
			//Workaround, da CurrentValue-States nicht sauber implementiert sind
			_objectState = _VariableJumpConfigurationAssignment._objectState;
		}
		#endregion

		#region DynamicPropertyAccess support

		/// <summary>
		/// Getter Methode für Propertyzugriff auf Attributnamen
		/// </summary>
		/// <param name="propertyName">Name of Attribute</param>
		/// <returns>Value of Attribute</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Names match the Info constants; an unknown name goes to the base class.
			switch (propertyName)
			{
				case "VariableJumpConfigurationAssignmentID": return VariableJumpConfigurationAssignmentID; 
				case "JumpConfigurationSettingsID": return JumpConfigurationSettingsID; 
				case "AdviceVariableID": return AdviceVariableID; 
				case "ObjectIsDeleted": return ObjectIsDeleted; 
				case "ObjectCreatedDateTime": return ObjectCreatedDateTime; 
				case "ObjectCreatedUserID": return ObjectCreatedUserID; 
				case "ObjectChangedDateTime": return ObjectChangedDateTime; 
				case "ObjectChangedUserID": return ObjectChangedUserID; 
				// Reading a linked object by name may query the database when its cache is empty.
				case "AdviceVariableObj": return AdviceVariableObj; 
				case "JumpConfigurationSettingsObj": return JumpConfigurationSettingsObj; 
				default: return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Setter Methode für Propertyzugriff auf Attributnamen
		/// </summary>
		/// <param name="propertyName">Name of Attribute</param>
		/// <param name="value">Value of Attribute</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				// The linked objects cannot be set by name; those names fall through to the base
				// class. A value of the wrong type throws on the cast.
				case "VariableJumpConfigurationAssignmentID": VariableJumpConfigurationAssignmentID = (Guid)value; break; 
				case "JumpConfigurationSettingsID": JumpConfigurationSettingsID = (Guid)value; break; 
				case "AdviceVariableID": AdviceVariableID = (Guid)value; break; 
				case "ObjectIsDeleted": ObjectIsDeleted = (bool)value; break; 
				case "ObjectCreatedDateTime": ObjectCreatedDateTime = (DateTime)value; break; 
				case "ObjectCreatedUserID": ObjectCreatedUserID = (Guid)value; break; 
				case "ObjectChangedDateTime": ObjectChangedDateTime = (DateTime)value; break; 
				case "ObjectChangedUserID": ObjectChangedUserID = (Guid)value; break; 
				default: base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		#endregion
	}
}
