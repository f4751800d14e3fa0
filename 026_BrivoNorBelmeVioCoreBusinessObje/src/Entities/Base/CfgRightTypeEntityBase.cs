using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.URMInterfaces;
using BrivoNor.BelmeVioCore.GF.Interfaces;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Description of Base.CfgRightTypeEntity.
	/// </summary>
	[Serializable()]
	[PersistToTable("Core", "CfgRightType")]
	public abstract class CfgRightTypeEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
	{
		#region Member vars

		//Members of the object
		private Int32 		_cfgRightTypeID;
		private String 		_name;
		private Int32 		_color;
		private Boolean 		_objectIsDeleted;
		private DateTime 		_objectCreatedDateTime;
		private Guid 		_objectCreatedUserID;
		private DateTime 		_objectChangedDateTime;
		private Guid 		_objectChangedUserID;
		//Cache vars for future lists
		private BusinessObjectsList<CfgRightEntity> _cacheCfgRightLstObj;

		#endregion //Member vars

		#region Constructors

		/// <summary>
		/// Parameterless construktor
		/// </summary>
		public CfgRightTypeEntityBase () : base ()
		{
		}

		/// <summary>
		/// Parameterless Construktor connecting to a certain database
		/// </summary>
		public CfgRightTypeEntityBase ( Database database ) : base ( database )
		{
		}

		/// <summary>
		/// Loads an object of CfgRightType_Entity.
		/// </summary>
		public CfgRightTypeEntityBase ( bool loadingFromDatabase, Database database ) : base ( loadingFromDatabase, database )
		{
		}




		/// <summary>
		/// Copy-Construktor, constructing the current BusinessObject from the parameter
		/// </summary>
		public CfgRightTypeEntityBase ( BelmeVioBaseEntity _cfgRightType ) : base ( _cfgRightType )
		{
			// The base constructor may set the object state while copying, so it is saved here and
			// restored after CopyFrom, which would otherwise overwrite it with the source's state.
			EObjectState temp_state = _objectState;
			base.CopyFrom ( _cfgRightType );
			_objectState = temp_state;
		}

		/// <summary>
		/// Construktor creating a new object connecting to a certain database
		/// </summary>
		public CfgRightTypeEntityBase (Database database,
			Int32 cfgRightTypeID, 
			String name, 
			Int32 color, 
			Boolean objectIsDeleted, 
			DateTime objectCreatedDateTime, 
			Guid objectCreatedUserID, 
			DateTime objectChangedDateTime, 
			Guid objectChangedUserID) : base ( database ) 
		{
			_cfgRightTypeID = cfgRightTypeID;
			_name = name;
			_color = color;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Loading a new object of CfgRightType_Entity connecting to a certain database
		/// </summary>
		public CfgRightTypeEntityBase (
			bool loadingFromDatabase, 
			Database database,
			Int32 cfgRightTypeID, 
			String name, 
			Int32 color, 
			Boolean objectIsDeleted, 
			DateTime objectCreatedDateTime, 
			Guid objectCreatedUserID, 
			DateTime objectChangedDateTime, 
			Guid objectChangedUserID) : base ( loadingFromDatabase, database ) 
		{
			_cfgRightTypeID = cfgRightTypeID;
			_name = name;
			_color = color;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion // Constructors

		#region Methods of the object

		/// <summary>
		/// Will be called when a new object is created. You can initialize member vars which are not null.
		/// </summary>
		protected override void initializeNewObject ()
        {
			// Name is persisted as not nullable and its setter rejects null, so a new object
			// starts with an empty string rather than null.
			_name = "";
		   
			base.initializeNewObject ();
		}

		/// <summary>
		/// Will be called after load/new/copying. You can initialize properties for your object.
		/// </summary>
		protected override void initialize ()
		{
			base.initialize ();
		}

		#endregion //Methods of the object

		#region Generated properties

		/// <summary>
		/// Overwritten to return and set the primary key for this object
		/// </summary>
		public override object PrimaryKey 
		{
			get 
			{
				return _cfgRightTypeID;
			}
			set
			{
				// The cast throws if the value is not a boxed Int32; going through the property
				// raises the change notifications that a direct field write would skip.
				CfgRightTypeID = (Int32)value;
			}
		}

		/// <summary>
		/// Read and write CfgRightTypeID
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int CfgRightTypeID
		{
			get
			{
				return _cfgRightTypeID;
			}
			set
			{
				if ( value != _cfgRightTypeID )
				{
					raiseBeforePropertyChanged ( "CfgRightTypeID" );

					_cfgRightTypeID = value;

					propertyChanged ( "CfgRightTypeID" );

				}
			}
		}

		/// <summary>
		/// Read and write Name
		/// </summary>
		[Persist(FieldLength = 100, Nullable = false)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// Null is rejected before the length check, so the value != null test below is
				// always true when reached.
				if ( value == null )
					throw new NullNotAllowedException ( this, string.Format ( ResourceManagerFactory.ResourceManager [ "NOTNULLEXCEPTION" ], "Name" ) );
				// The limit of 100 matches the FieldLength in the Persist attribute; both must
				// change together.
				if ( value != null && value.Length > 100 )
					throw new FieldLengthException ( this, string.Format ( ResourceManagerFactory.ResourceManager [ "FIELDLENGTHEXCEPTION" ], "Name", 100 ) );
				// Assigning the same string raises no notification, so unchanged edits do not mark
				// the object as modified.
				if ( value != _name )
				{
					raiseBeforePropertyChanged ( "Name" );

					_name = value;

					propertyChanged ( "Name" );

				}
			}
		}

		/// <summary>
		/// Read and write Color
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int Color
		{
			get
			{
				return _color;
			}
			set
			{
				// Only a real change raises the before and after notifications, as with every
				// setter here.
				if ( value != _color )
				{
					raiseBeforePropertyChanged ( "Color" );

					_color = value;

					propertyChanged ( "Color" );

				}
			}
		}

		/// <summary>
		/// Read and write ObjectIsDeleted
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if ( value != _objectIsDeleted )
				{
					raiseBeforePropertyChanged ( "ObjectIsDeleted" );

					_objectIsDeleted = value;

					propertyChanged ( "ObjectIsDeleted" );

				}
			}
		}

		/// <summary>
		/// Read and write ObjectCreatedDateTime
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		[InsertValue ( "NowCalculator" )]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				// This value is filled by the insert calculator when the row is first stored, so a
				// value set by hand may be replaced on insert.
				if ( value != _objectCreatedDateTime )
				{
					raiseBeforePropertyChanged ( "ObjectCreatedDateTime" );

					_objectCreatedDateTime = value;

					propertyChanged ( "ObjectCreatedDateTime" );

				}
			}
		}

		/// <summary>
		/// Read and write ObjectCreatedUserID
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		[InsertValue ( "CurrentUserCalculator" )]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if ( value != _objectCreatedUserID )
				{
					raiseBeforePropertyChanged ( "ObjectCreatedUserID" );

					_objectCreatedUserID = value;

					propertyChanged ( "ObjectCreatedUserID" );

				}
			}
		}

		/// <summary>
		/// Read and write ObjectChangedDateTime
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[SaveValue ( "NowCalculator" )]
		[InsertValue ( "NowCalculator" )]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				// This field is refilled on every save and insert and is excluded from optimistic
				// concurrency and the sync hash, so changing it alone does not count as a
				// conflicting edit.
				if ( value != _objectChangedDateTime )
				{
					raiseBeforePropertyChanged ( "ObjectChangedDateTime" );

					_objectChangedDateTime = value;

					propertyChanged ( "ObjectChangedDateTime" );

				}
			}
		}

		/// <summary>
		/// Read and write ObjectChangedUserID
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[SaveValue ( "CurrentUserCalculator" )]
		[InsertValue ( "CurrentUserCalculator" )]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				// Like the changed time, this is refilled on each save and insert and is left out
				// of concurrency checks and the sync hash.
				if ( value != _objectChangedUserID )
				{
					raiseBeforePropertyChanged ( "ObjectChangedUserID" );

					_objectChangedUserID = value;

					propertyChanged ( "ObjectChangedUserID" );

				}
			}
		}

		#endregion Generated properties

		#region Real Methods

		/// <summary>
		/// Returns the Cache-Variable for CfgRightLstObj_BO 
		/// </summary>
		private BusinessObjectsList<CfgRightEntity> cacheCfgRightLstObj
		{
			get
			{
				// The list is created lazily and owned by this object, passed as its parent; it
				// starts unloaded.
				if (_cacheCfgRightLstObj == null )
				{
					_cacheCfgRightLstObj = new BusinessObjectsList<CfgRightEntity> ( this );
				}
				return _cacheCfgRightLstObj;
			}
		}
		
		/// <summary>
		/// This method returns a list of CfgRightEntity objects.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgRightEntity), "CfgRightTypeObj")]
		public virtual BusinessObjectsList<CfgRightEntity> CfgRightLstObj
		{
			get
			{
				// Without a database the cached list is returned as it is, possibly empty and
				// unloaded, so callers must not read an empty list as no rights.
				if ( Database != null && !cacheCfgRightLstObj.IsLoaded )
				{
				   
					List<CfgRightEntity> result = new List<CfgRightEntity> ();
				   
					// The list assigned above is replaced by the query result; the lookup uses the
					// current CfgRightTypeID, so a new unsaved category loads rights for its
					// unsaved key.
					result = CfgRightDAC.Instance.FindByCfgRightTypeID ( Database, CfgRightTypeID );
					// Items added through AddToCfgRightLstObj before loading may be affected by
					// this load, depending on LoadList.
					cacheCfgRightLstObj.LoadList ( result );
				}
				return cacheCfgRightLstObj;
			}
		}

		/// <summary>
		/// This method clears the buffer for the list.
		/// </summary>
		public void ClearCacheCfgRightLstObj ()
		{
			// Both steps are needed: clearing alone would leave IsLoaded true and the next read
			// would not reload from the database.
			cacheCfgRightLstObj.Clear();
			cacheCfgRightLstObj.IsLoaded = false;
		}

		/// <summary>
		/// This method adds a CfgRight object to the list CfgRightLstObj.
		/// </summary>
		public virtual CfgRightEntity AddToCfgRightLstObj ( CfgRightEntity _cfgRight )
		{

			// The child takes this category's key now and again in SaveChilds, because the key of
			// a new category may change when it is first saved.
			_cfgRight.CfgRightTypeID = CfgRightTypeID;
			cacheCfgRightLstObj.Add( _cfgRight );
			// Marking the list loaded stops the next CfgRightLstObj read from querying the
			// database over the added item.
			cacheCfgRightLstObj.IsLoaded = true;
			return _cfgRight;
		}

		#endregion // Real Methods

		#region Abstract Methods (To be overriden in Entity/BO)

		/// <summary>
		/// This method saves all lists and childs.
		/// </summary>
		protected override void SaveChilds( bool delete , bool recursiveDelete)
		{

			// The work list is copied to an array first because saving or deleting a child may
			// change the cached list while it is being walked.
			CfgRightEntity[] listToSave = cacheCfgRightLstObj.WorkList.ToArray();
			foreach ( CfgRightEntity _cfgRight in listToSave )
			{
				_cfgRight.CfgRightTypeID = CfgRightTypeID;
				_cfgRight.Database = Database;
				// Each child's cached link to its category is cleared so it is reloaded for the
				// key it was just given.
				_cfgRight.ClearCacheCfgRightTypeObj();
				if ( delete )
				{
					// A child is deleted only when both flags are set; with delete alone it is
					// still saved with its current state.
					if ( recursiveDelete )
					{
						_cfgRight.Delete();
					}
				}
				_cfgRight.Save();
				// After saving, the child is moved back from this save's database to its root
				// database.
				_cfgRight.Database = _cfgRight.Database.RootDatabase;
			}
			// The cache is emptied and marked unloaded so the next read reloads the saved rights
			// from the database.
			cacheCfgRightLstObj.ClearComplete();
			cacheCfgRightLstObj.IsLoaded = false;
			propertyChanged ( "CfgRightLstObj", false );

			base.SaveChilds( delete, recursiveDelete );
		}

		/// <summary>
		/// Overwritten for storing the object.
		/// </summary>
		public override void Save()
		{
			base.Save();
		}

		#endregion Abstract Methods

		#region Interface methods

		/// <summary>
		/// Used to reset all lists.
		/// </summary>
		public override void ResetAllLists ()
		{
			// The private field is checked instead of the property so that resetting does not
			// create an empty list.
			if ( _cacheCfgRightLstObj != null )
			{
				cacheCfgRightLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists ();
		}

		/// <summary>
		/// Resets all changes and restores the original values. 
		/// If it is a new object which is not saved yet the timestamps and the ids are not overwritten.
		/// </summary>
		public override bool UndoChanges ()
		{
			// Added or removed children are dropped with the undo and reloaded on next access.
			cacheCfgRightLstObj.ClearComplete();
			cacheCfgRightLstObj.IsLoaded = false;
			return base.UndoChanges ();
		}

		/// <summary>
		/// Copies the values of another object to this object overwriting all members.
		/// </summary>
		public override void CopyFrom ( AbstractObject abstractBusinessObject )
		{
			// The cast throws if the argument is not a CfgRightTypeEntityBase.
			CfgRightTypeEntityBase _cfgRightType = (CfgRightTypeEntityBase) abstractBusinessObject;
			_cfgRightTypeID = _cfgRightType._cfgRightTypeID;
			_name = _cfgRightType._name;
			_color = _cfgRightType._color;
			_objectIsDeleted = _cfgRightType._objectIsDeleted;
			_objectCreatedDateTime = _cfgRightType._objectCreatedDateTime;
			_objectCreatedUserID = _cfgRightType._objectCreatedUserID;
			_objectChangedDateTime = _cfgRightType._objectChangedDateTime;
			_objectChangedUserID = _cfgRightType._objectChangedUserID;
			// The fields are copied directly, so no change notifications are raised; the source's
			// object state is set last because the base copy may change it.
			base.CopyFrom ( abstractBusinessObject );
			_objectState = _cfgRightType._objectState;
		}

		/// <summary>
		/// Returns the value of the property given by the propertyName.
		/// </summary>
		public override object GetPropertyValue ( string propertyName )
		{
			switch ( propertyName )
			{
				case "CfgRightTypeID":
					return CfgRightTypeID;
				case "Name":
					return Name;
				case "Color":
					return Color;
				case "ObjectIsDeleted":
					return ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;
			}

			// Unknown names are passed on to the base class.
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Sets the value of the property given by the propertyName.
		/// </summary>
		public override void SetPropertyValue ( string propertyName, object value )
		{
			switch ( propertyName )
			{
				case "CfgRightTypeID":
					// Casts are unboxing casts, so the value must be exactly the property's type;
					// for example a long for CfgRightTypeID throws.
					CfgRightTypeID = (Int32)value;
					return;
				case "Name":
					Name = (String)value;
					return;
				case "Color":
					Color = (Int32)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (Boolean)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}

		#endregion // Interface methods

	}
}
