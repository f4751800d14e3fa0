/*
 * Defines the abstract persisted entity for the "Trt"/"AppointmentType" table: a Guid key, a name
 * of at most 50 characters, a deleted flag, created and changed audit stamps, and a lazily filled
 * list of AppointmentEntity children. Each setter does nothing when the value is unchanged;
 * otherwise it raises the before-change notification, assigns the field, then raises the changed
 * notification. One cached child list is shared by AddToAppointmentLstObj, the AppointmentLstObj
 * getter, SaveChilds, ResetAllLists and UndoChanges. The getter fills the cache from
 * AppointmentDAC by this type's ID. SaveChilds writes each cached child and then empties and
 * unloads the cache, so the next read queries again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	#region AppointmentTypeEntityBase
	[Serializable]
	[PersistToTable("Trt", "AppointmentType")]
	public abstract class AppointmentTypeEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		#region Constructors
		public AppointmentTypeEntityBase() : base() { }
		public AppointmentTypeEntityBase(Database database) : base(database) { }
		public AppointmentTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
		/// <summary>
		/// The object state is captured before base.CopyFrom and written back after it, so whatever
		/// that call does to _objectState is undone and the new object keeps the state its base
		/// constructor gave it.
		/// </summary>
		public AppointmentTypeEntityBase(TrtBaseEntity _appointmentType) : base(_appointmentType)
		{
			EObjectState objectState = this._objectState;
			base.CopyFrom(_appointmentType);
			this._objectState = objectState;
		}
		/// <summary>
		/// Fields are assigned directly, so no change notifications are raised and the 50-character
		/// Name check is not applied.
		/// </summary>
		public AppointmentTypeEntityBase(Database database, Guid appointmentTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database)
		{
			this._appointmentTypeID = appointmentTypeID;
			this._name = name;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		/// <summary>
		/// Same as the previous constructor, but the loadingFromDatabase flag is passed on to the
		/// base.
		/// </summary>
		public AppointmentTypeEntityBase(bool loadingFromDatabase, Database database, Guid appointmentTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			this._appointmentTypeID = appointmentTypeID;
			this._name = name;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		#endregion Constructors
	
		#region private fields
		private Guid _appointmentTypeID;
		private string _name;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		#endregion private fields
		
		#region Object Cache
		/// <summary>
		/// Stays null until first use; ResetAllLists tests this field so that it does not create a
		/// list just to reset it.
		/// </summary>
		private BusinessObjectsList<AppointmentEntity> _cacheAppointmentLstObj = null;
		/// <summary>
		/// Creates the list on demand with this entity as its owner, so callers never see null.
		/// </summary>
		private BusinessObjectsList<AppointmentEntity> cacheAppointmentLstObj
		{
			get
			{
				if (this._cacheAppointmentLstObj == null)
					this._cacheAppointmentLstObj = new BusinessObjectsList<AppointmentEntity>(this);
				return this._cacheAppointmentLstObj;
			}
		}
		/// <summary>
		/// Marking the list unloaded makes the next AppointmentLstObj read query the database
		/// again.
		/// </summary>
		public void ClearCacheAppointmentLstObj()
		{
			this.cacheAppointmentLstObj.Clear();
			this.cacheAppointmentLstObj.IsLoaded = false;
		}
		#endregion
		
		#region Aggregation Accessor
		/// <summary>
		/// The child's foreign key is set to this ID before it is cached. Setting IsLoaded to true
		/// stops the getter from querying, so an add made before the first read leaves stored
		/// children out of AppointmentLstObj until the cache is cleared.
		/// </summary>
		public virtual AppointmentEntity AddToAppointmentLstObj(AppointmentEntity _appointment)
		{
			_appointment.AppointmentTypeID = this.AppointmentTypeID;
			this.cacheAppointmentLstObj.Add(_appointment);
			this.cacheAppointmentLstObj.IsLoaded = true;
			return _appointment;
		}
		#endregion

		#region initialization
		/// <summary>
		/// A new object gets a fresh Guid key before base initialization runs.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._appointmentTypeID = Guid.NewGuid();
			base.initializeNewObject();
		}
		protected override void initialize()
		{
			base.initialize();
		}
		#endregion initialization

		#region properties
		/// <summary>
		/// The setter goes through AppointmentTypeID, so notifications are raised. A non-Guid value
		/// throws InvalidCastException, and null throws on unboxing.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return this._appointmentTypeID;
			}
			set
			{
				this.AppointmentTypeID = (Guid)value;
			}
		}
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid AppointmentTypeID
		{
			get
			{
				return this._appointmentTypeID;
			}
			set
			{
				if (value != this._appointmentTypeID)
				{
					this.raiseBeforePropertyChanged("AppointmentTypeID");
					this._appointmentTypeID = value;
					this.propertyChanged("AppointmentTypeID");
				}
			}
		}
		[Persist(FieldLength=50, Nullable=true)]
		public virtual string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				// Length is checked before equality, so a 51-character value throws even if
				// nothing would change. Null is allowed and skips the check.
				if (value != null && value.Length > 50)
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				if (value != this._name)
				{
					this.raiseBeforePropertyChanged("Name");
					this._name = value;
					this.propertyChanged("Name");
				}
			}
		}
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return this._objectIsDeleted;
			}
			set
			{
				if (value != this._objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}
		/// <summary>
		/// Carries only an InsertValue attribute, while the changed stamps below also carry
		/// SaveValue.
		/// </summary>
		[InsertValue("NowCalculator"), Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return this._objectCreatedDateTime;
			}
			set
			{
				if (value != this._objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		[InsertValue("CurrentUserCalculator"), Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return this._objectCreatedUserID;
			}
			set
			{
				if (value != this._objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		[InsertValue("NowCalculator"), SaveValue("NowCalculator"), Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return this._objectChangedDateTime;
			}
			set
			{
				if (value != this._objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		[InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator"), Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return this._objectChangedUserID;
			}
			set
			{
				if (value != this._objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
		[LinkedObjectProperty(typeof(AppointmentEntity), "AppointmentTypeObj")]
		public virtual BusinessObjectsList<AppointmentEntity> AppointmentLstObj
		{
			get
			{
				// A query runs only when a Database is set and the cache is not yet loaded.
				// Without a Database, the cache is returned as it stands, which may be empty.
				if (this.Database != null && ! this.cacheAppointmentLstObj.IsLoaded)
				{
					List<AppointmentEntity> items = new List<AppointmentEntity>();
					items = Trainingstimer.BusinessObjects.DAC.AppointmentDAC.Instance.FindByAppointmentTypeID(Database, this.AppointmentTypeID);
					this.cacheAppointmentLstObj.LoadList(items);
				}
				return this.cacheAppointmentLstObj;
			}
		}
		#endregion properties
		
		#region Methods
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Loops over an array copy, so the children's Save calls can alter WorkList without
			// breaking the enumeration.
			AppointmentEntity[] cacheAppointmentArr = this.cacheAppointmentLstObj.WorkList.ToArray();
			foreach (AppointmentEntity _appointment in cacheAppointmentArr)
			{
				// The key is stamped again because AppointmentTypeID may have changed after the
				// child was added.
				_appointment.AppointmentTypeID = this.AppointmentTypeID;
				_appointment.Database = this.Database;
				_appointment.ClearCacheAppointmentTypeObj();
				// With recursive delete, the child is marked deleted and then saved, so the
				// deletion is written in the same pass.
				if (delete && recursiveDelete)
					_appointment.Delete();
				_appointment.Save();
				// Each child's Database is set back to its root after saving.
				_appointment.Database = _appointment.Database.RootDatabase;
			}
			// Once all children are written, the cache is emptied and unloaded so that
			// AppointmentLstObj reloads from the database. Children are saved before
			// base.SaveChilds runs.
			this.cacheAppointmentLstObj.ClearComplete();
			this.cacheAppointmentLstObj.IsLoaded = false;
			propertyChanged("AppointmentLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
		public override void Save()
		{
			base.Save();
		}
		public override void ResetAllLists()
		{
			// ClearIfNothingIsAddedOrDeleted is only called when the list already exists.
			if (this._cacheAppointmentLstObj != null)
				this.cacheAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}
		public override bool UndoChanges()
		{
			// Drops every cached child, unsaved additions included, before the base undo runs; the
			// next read reloads from the database.
			this.cacheAppointmentLstObj.ClearComplete();
			this.cacheAppointmentLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for any other type. Fields are copied without
			// notifications, and the source's _objectState is applied after base.CopyFrom so it is
			// the final value.
			AppointmentTypeEntityBase _appointmentType = (AppointmentTypeEntityBase)abstractBusinessObject;
			this._appointmentTypeID = _appointmentType._appointmentTypeID;
			this._name = _appointmentType._name;
			this._objectIsDeleted = _appointmentType._objectIsDeleted;
			this._objectCreatedDateTime = _appointmentType._objectCreatedDateTime;
			this._objectCreatedUserID = _appointmentType._objectCreatedUserID;
			this._objectChangedDateTime = _appointmentType._objectChangedDateTime;
			this._objectChangedUserID = _appointmentType._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			this._objectState = _appointmentType._objectState;
		}
		#endregion Methods
		
		#region Unittestable Properties
		/// <summary>
		/// Unknown names fall through to the base class, so an unmatched name is resolved there.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "AppointmentTypeID":
					return this.AppointmentTypeID;
				case "Name":
					return this.Name;
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		/// <summary>
		/// Each value is cast to the property's type, and a wrong type throws InvalidCastException.
		/// Assignment goes through the setters, so the Name length check and change notifications
		/// apply.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "AppointmentTypeID":
					this.AppointmentTypeID = (Guid)value;
					break;
				case "Name":
					this.Name = (String)value;
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (Boolean)value;
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime)value;
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid)value;
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime)value;
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion Unittestable Properties
	}
	#endregion Class AppointmentTypeEntityBase
}
